using System;
using Dotnet.Commons.Logging;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Services
{
    /// <summary>
    /// Provides logging functionality.
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// All instances share one logger named "FunctionLink", so log configuration for that name
        /// controls output.
        /// </summary>
        private static ILog logger = LogFactory.GetLogger("FunctionLink");
        
        /// <summary>
        /// Gets a reference to the ILog object.
        /// </summary>
        public static ILog Instance
        {
            get { return logger; }
        }

        /// <summary>
        /// Logs the start time of the method.
        /// </summary>
        /// <param name="methodName">The name of the method.</param>
        /// <param name="message">Specifies the message.</param>
        public static DateTime DebugStartTime(string methodName, string message)
        {
            // Local DateTime.Now is used, so a clock change between start and end distorts the
            // elapsed time.
            DateTime startTime = DateTime.Now;
            // The start time is returned so that the caller can pass it to DebugEndTime.
            logger.Debug("***START*** " + methodName + " - " + message);
            return startTime;
        } 

        /// <summary>
        /// Logs the end time of the method.
        /// </summary>
        /// <param name="startTime">The start time of the method.</param>
        /// <param name="methodName">The name of the method.</param>
        /// <param name="message">Specifies the message.</param>
        public static void DebugEndTime(DateTime startTime, string methodName, string message)
        {
            DateTime endTime = DateTime.Now;
            TimeSpan elapsedTime = endTime.Subtract(startTime);
            // Elapsed time is logged in milliseconds. For example, a start at 10.000 s and an end
            // at 10.250 s logs 250.
            logger.Debug("***END*** Ellapsed Time: " + elapsedTime.TotalMilliseconds + " " + methodName + " - " + message);
        } 
    }
}
