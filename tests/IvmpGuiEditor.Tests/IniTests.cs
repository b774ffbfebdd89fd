/*
 * Checks the ProINI reader and writer and the ININode API. Lines before any section go into Head,
 * and repeated section names are reached by index. Special characters are escaped on save and
 * restored on load. Keys within a node stay unique, and the typed getters have their own rules for
 * defaults and errors.
 */
using System;
using System.IO;
using System.Text;
using Lanrolia;
using Xunit;

namespace IvmpGuiEditor.Tests
{
    public class IniTests
    {
        [Fact]
        public void LoadReadsHeadSectionsValuesListsAndComments()
        {
            // Only the first '=' splits the name from the value, so "Name=a=b" gives "a=b". A line
            // without '=' becomes a list item with an empty value. The second [Main] is reached as
            // f["Main", 1].
            INIFile f = ProINI.Load("Top=1\n[Main] # the first\nName=a=b\nlistitem\n[Main]\nName=second\n");
            Assert.Equal("1", f.Head["Top"]);
            Assert.Equal("the first", f["Main"].Comment);
            Assert.Equal("a=b", f["Main"]["Name"]);
            Assert.Equal("listitem", f["Main"].Values[1].Name);
            Assert.Equal("", f["Main"][1]);
            Assert.Equal("second", f["Main", 1]["Name"]);
            // A missing key gives null, but a missing section throws.
            Assert.Null(f["Main"]["Missing"]);
            Assert.Throws<IndexOutOfRangeException>(() => f["Other"]);
        }

        [Fact]
        public void ParsingStopsAfterThreeEmptyLines()
        {
            // Two empty lines in a row do not end parsing, but the three before [B] do, so B is
            // never read.
            INIFile f = ProINI.Load("[A]\nx=1\n\n\ny=2\n\n\n\n[B]\nz=3\n");
            Assert.Equal("2", f["A"]["y"]);
            Assert.False(f.IsNodeExists("B"));
        }

        [Fact]
        public void SaveEscapesSpecialCharactersAndLoadRestoresThem()
        {
            INIFile f = new INIFile();
            ININode n = f.AddNode("Sec[1]", "note");
            n.AddValue("a=b", "50% [x] #1\r\ny");
            n.AddListValue("item");
            n.AddValue("c", "d");
            n.SetComment("c", "why");
            MemoryStream ms = new MemoryStream();
            StreamWriter sw = new StreamWriter(ms);
            ProINI.Save(f, sw);
            sw.Flush();
            string text = Encoding.UTF8.GetString(ms.ToArray());
            // Brackets, '=', '%', '#' and line breaks are written as "%.." tokens, and a comment
            // is written after " # " on its line.
            Assert.Equal("[Sec%..closurer%1%..closurel%] # note\r\n" +
                         "a%..match%b=50%..% %..closurer%x%..closurel% %..sharp%1%..newliner%%..newline%y\r\n" +
                         "item\r\nc=d # why\r\n", text.Replace(Environment.NewLine, "\r\n"));

            ININode back = ProINI.Load(text)["Sec[1]"];
            Assert.Equal("50% [x] #1\r\ny", back["a=b"]);
            Assert.Equal("item", back.Values[1].Name);
            Assert.Equal("d", back["c"]);
            Assert.Equal("why", back.GetComment("c"));
        }

        [Fact]
        public void NodeKeepsKeysUniqueAndParsesTypedValues()
        {
            ININode n = new ININode("N");
            n.AddValue("On", "true");
            // AddValue rejects a duplicate key while SetValue replaces the value. GetBoolean
            // returns the default only for a missing key and throws on a value it cannot parse.
            Assert.Throws<ArgumentException>(() => n.AddValue("On", "false"));
            n.SetValue("On", "false");
            n.SetInt("Count", 4);
            Assert.False(n.GetBoolean("On", true));
            Assert.True(n.GetBoolean("Missing", true));
            Assert.Equal(4, n.GetInt("Count", 0));
            n.SetValue("On", "maybe");
            Assert.Throws<FormatException>(() => n.GetBoolean("On", true));
        }
    }
}
