/*
 * Runs a console demo of the FunctionLink helpers. It checks a function-and-parameter string,
 * taken from the first argument or a built-in default, then reads the command source paths
 * declared on a toolbar's attribute and uses them to print each button's label, position and
 * index. Finally it resolves a generic name in the string and splits it into its fields. Logger
 * start and end calls wrap the run with the same start time and text, and the exit code is 1 when
 * the string fails the check, else 0.
 */
using System;
using System.Collections.Generic;
using Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Attributes;
using Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Properties;
using Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Services;

namespace FunctionLink.Example
{
    public class CommandButton
    {
        public int Position { get; set; }
        public string Label { get; set; }
    }

    /// <summary>
    /// Maps the attribute's four paths onto this class: the Buttons collection, each element's
    /// Position, the MaxButtons limit and each element's Label.
    /// </summary>
    [CommandSourcePath("Buttons", "Position", "MaxButtons", "Label")]
    public class Toolbar
    {
        public List<CommandButton> Buttons { get; } = new List<CommandButton>();
        public int MaxButtons { get; set; }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no argument the default string is used; an empty first argument fails the check
            // below and ends the run with exit code 1.
            string functionAndParameter = args.Length > 0 ? args[0] : "type=executeProgram;programName=$Editor;parameter=readme.txt";
            try
            {
                FunctionLinkHelper.CheckNotNullOrEmpty(functionAndParameter, "functionAndParameter");
            }
            catch (ArgumentException e)
            {
                Console.WriteLine(e.Message);
                return 1;
            }
            // The returned start time must be handed back to DebugEndTime so the end record can
            // report the elapsed time.
            DateTime start = Logger.DebugStartTime("Main", functionAndParameter);

            Toolbar toolbar = new Toolbar { MaxButtons = 4 };
            toolbar.Buttons.Add(new CommandButton { Position = 1, Label = "Start" });
            toolbar.Buttons.Add(new CommandButton { Position = 2, Label = "Stop" });
            CommandSourcePathAttribute paths = FunctionLinkHelper.GetCommandSourcePathAttribute(toolbar);
            Console.WriteLine("Paths: {0}, {1}, {2}, {3}", paths.CommandSourcePropertyPath, paths.PositionPropertyPath,
                paths.CollectionMaxSizePropertyPath, paths.LabelPropertyPath);
            Console.WriteLine("Max size: {0}", FunctionLinkHelper.GetCommandSourceMaxSizeValue(toolbar));
            Console.WriteLine("Collection type: {0}", FunctionLinkHelper.GetCommandSourcePropertyPathType(toolbar, paths.CommandSourcePropertyPath));
            foreach (CommandButton button in toolbar.Buttons)
            {
                Console.WriteLine("Source {0} at position {1}, index {2}",
                    FunctionLinkHelper.GetCommandSourceLabelValue(button, paths.LabelPropertyPath),
                    FunctionLinkHelper.GetCommandSourcePositionValue(button, paths.PositionPropertyPath),
                    FunctionLinkHelper.GetElementIndexInCollection(toolbar, paths.CommandSourcePropertyPath, button));
            }

            // The $Editor placeholder becomes notepad.exe, so the default input turns into
            // type=executeProgram;programName=notepad.exe;parameter=readme.txt.
            string resolved = FunctionLinkHelper.ResolveGenericNames(functionAndParameter,
                new Dictionary<string, string> { { "$Editor", "notepad.exe" } });
            // These start empty because parsing overwrites only the fields whose keys appear; with
            // the default input fileName stays empty.
            string parameter = string.Empty, target = string.Empty, type = string.Empty, fileName = string.Empty;
            FunctionLinkHelper.FunctionAndParameterParsing(ref parameter, ref target, ref type, ref fileName, resolved);
            Console.WriteLine("Resolved: {0}", resolved);
            Console.WriteLine("type={0} programName={1} parameter={2} fileName={3}", type, target, parameter, fileName);
            Console.WriteLine("Limit: {0}", Resources.InvalidStringLength);

            Logger.DebugEndTime(start, "Main", functionAndParameter);
            return 0;
        }
    }
}
