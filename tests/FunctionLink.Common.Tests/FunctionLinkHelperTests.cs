/*
 * Unit tests for FunctionLinkHelper, Logger and Resources, built on small model classes whose
 * CommandSourcePath attributes name a collection property and, optionally, element position,
 * maximum size and label properties. The tests fix the fallback results the helpers are expected
 * to give when a property or attribute is absent: -1 for positions and indexes, an empty label,
 * zero size, and null for types and attributes. The logger test briefly redirects standard error
 * to capture what is written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Attributes;
using Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Properties;
using Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Services;
using Xunit;

namespace FunctionLink.Common.Tests
{
    public class Button
    {
        public int Position { get; set; }
        public string Label { get; set; }
    }

    /// <summary>
    /// Carries its own MaxSize so a size limit can sit on the collection itself when the owner has
    /// none, as Strip relies on.
    /// </summary>
    public class ButtonCollection : List<Button>
    {
        public int MaxSize { get; set; }
    }

    [CommandSourcePath("Items", "Position", "MaxSize", "Label")]
    public class Panel
    {
        public ButtonCollection Items { get; } = new ButtonCollection();
        public int MaxSize { get; set; }
    }

    /// <summary>
    /// Declares no attribute of its own, so the tests expect the Panel attribute to be found
    /// through inheritance.
    /// </summary>
    public class SubPanel : Panel
    {
    }

    /// <summary>
    /// Has no MaxSize property and no label path, so its maximum size can only come from
    /// Items.MaxSize.
    /// </summary>
    [CommandSourcePath("Items", "Position", "MaxSize")]
    public class Strip
    {
        public ButtonCollection Items { get; } = new ButtonCollection();
    }

    /// <summary>
    /// Only the collection path is given and the elements are plain strings, so no position can be
    /// read from them.
    /// </summary>
    [CommandSourcePath("Items")]
    public class Bag
    {
        public List<string> Items { get; } = new List<string> { "a", "b" };
    }

    public class FunctionLinkHelperTests
    {
        [Fact]
        public void FunctionAndParameterParsing()
        {
            // These start as null to show that each ref variable is filled from its key;
            // programName is the key that fills target.
            string parameter = null, target = null, type = null, fileName = null;
            FunctionLinkHelper.FunctionAndParameterParsing(ref parameter, ref target, ref type, ref fileName,
                "type=executeProgram;programName=notepad.exe;parameter=a.txt;fileName=song.wav");
            Assert.Equal(new[] { "executeProgram", "notepad.exe", "a.txt", "song.wav" }, new[] { type, target, parameter, fileName });

            // Absent keys keep their values.
            FunctionLinkHelper.FunctionAndParameterParsing(ref parameter, ref target, ref type, ref fileName,
                "programName=calc.exe");
            Assert.Equal(new[] { "executeProgram", "calc.exe", "a.txt", "song.wav" }, new[] { type, target, parameter, fileName });
        }

        [Fact]
        public void ResolveGenericNames_ReplacesLongerNameFirst()
        {
            // Both names occur in "A AB"; if A were replaced first, AB would become 1B and the AB
            // entry would never match, so the expected "1 2" requires the longer name to be
            // replaced first.
            var names = new Dictionary<string, string> { { "A", "1" }, { "AB", "2" } };
            Assert.Equal("1 2", FunctionLinkHelper.ResolveGenericNames("A AB", names));
        }

        [Fact]
        public void GetCommandSourcePathAttribute()
        {
            CommandSourcePathAttribute attribute = FunctionLinkHelper.GetCommandSourcePathAttribute(new Panel());
            Assert.Equal(new[] { "Items", "Position", "MaxSize", "Label" }, new[] { attribute.CommandSourcePropertyPath,
                attribute.PositionPropertyPath, attribute.CollectionMaxSizePropertyPath, attribute.LabelPropertyPath });
            Assert.Equal(attribute, FunctionLinkHelper.GetCommandSourcePathAttribute(new SubPanel()));
            // A type without the attribute is expected to yield null rather than throw.
            Assert.Null(FunctionLinkHelper.GetCommandSourcePathAttribute(new object()));
        }

        [Fact]
        public void GetCommandSourceMaxSizeValue()
        {
            // Panel and its Items both have MaxSize; the expected 8 is the Panel value, while
            // Strip's 5 can only come from the collection.
            Assert.Equal(8, FunctionLinkHelper.GetCommandSourceMaxSizeValue(new Panel { MaxSize = 8 }));
            Strip strip = new Strip();
            strip.Items.MaxSize = 5;
            Assert.Equal(5, FunctionLinkHelper.GetCommandSourceMaxSizeValue(strip));
            Assert.Equal(0, FunctionLinkHelper.GetCommandSourceMaxSizeValue(new object()));
        }

        [Fact]
        public void GetCommandSourcePositionAndLabelValue()
        {
            Button button = new Button { Position = 3, Label = "Start" };
            Assert.Equal(3, FunctionLinkHelper.GetCommandSourcePositionValue(button, "Position"));
            Assert.Equal("Start", FunctionLinkHelper.GetCommandSourceLabelValue(button, "Label"));
            // An unknown property name is expected to give -1 for a position and an empty string
            // for a label.
            Assert.Equal(-1, FunctionLinkHelper.GetCommandSourcePositionValue(button, "Missing"));
            Assert.Equal("", FunctionLinkHelper.GetCommandSourceLabelValue(button, "Missing"));
        }

        [Fact]
        public void GetElementIndexInCollection()
        {
            Panel panel = new Panel();
            Button second = new Button { Position = 2 };
            panel.Items.Add(new Button { Position = 1 });
            panel.Items.Add(second);
            Assert.Equal(1, FunctionLinkHelper.GetElementIndexInCollection(panel, "Items", second));
            // This new Button with Position 1 is not in the list, yet it is expected at index 0,
            // so elements are matched by position value, not by reference.
            Assert.Equal(0, FunctionLinkHelper.GetElementIndexInCollection(panel, "Items", new Button { Position = 1 }));
            // MaxSize names an int rather than a collection, so no index is expected.
            Assert.Equal(-1, FunctionLinkHelper.GetElementIndexInCollection(panel, "MaxSize", second));
            // No position path: an element not in the collection matches no item.
            Assert.Equal(-1, FunctionLinkHelper.GetElementIndexInCollection(new Bag(), "Items", "zzz"));
        }

        [Fact]
        public void GetCommandSourcePropertyPathType()
        {
            Assert.Equal(typeof(ButtonCollection), FunctionLinkHelper.GetCommandSourcePropertyPathType(new Panel(), "Items"));
            // An unknown path is expected to yield null.
            Assert.Null(FunctionLinkHelper.GetCommandSourcePropertyPathType(new Panel(), "Missing"));
        }

        [Fact]
        public void CheckNotNullAndCheckNotNullOrEmpty()
        {
            // The given name must appear as ParamName of the null exception and inside the message
            // of the empty-string exception; the valid inputs that follow must not throw.
            Assert.Equal("component", Assert.Throws<ArgumentNullException>(() => FunctionLinkHelper.CheckNotNull(null, "component")).ParamName);
            Assert.Contains("expression", Assert.Throws<ArgumentException>(() => FunctionLinkHelper.CheckNotNullOrEmpty("", "expression")).Message);
            FunctionLinkHelper.CheckNotNull(new object(), "component");
            FunctionLinkHelper.CheckNotNullOrEmpty("x", "expression");
        }

        [Fact]
        public void LoggerDebugStartAndEndTime()
        {
            // Console.Error is replaced with a StringWriter so the log lines can be read back; the
            // finally block restores it even if a logger call throws, so later output goes to the
            // real stream.
            TextWriter error = Console.Error;
            StringWriter log = new StringWriter();
            Console.SetError(log);
            try
            {
                DateTime start = Logger.DebugStartTime("Execute", "begin");
                Logger.DebugEndTime(start, "Execute", "done");
            }
            finally
            {
                Console.SetError(error);
            }
            Assert.Contains("***START*** Execute - begin", log.ToString());
            // The elapsed value may contain dots and commas, so the match holds under either
            // decimal separator of the current culture.
            Assert.Matches(@"\*\*\*END\*\*\* Ellapsed Time: [\d.,]+ Execute - done", log.ToString());
        }

        [Fact]
        public void ResourcesReturnTheirTexts()
        {
            Assert.Equal("FunctionAndParameter cannot exceed 2048 characters.", Resources.InvalidStringLength);
            Assert.Equal("FunctionLink Editor", Resources.EditorDialogTitle);
            // Each public field of ResourceNames holds a resource key, read with GetValue(null) as
            // a static value; every key must resolve to non-empty text, and the field name is
            // reported on failure.
            foreach (var field in typeof(Resources.ResourceNames).GetFields())
            {
                Assert.False(string.IsNullOrEmpty(Resources.ResourceManager.GetString((string)field.GetValue(null))), field.Name);
            }
        }
    }
}
