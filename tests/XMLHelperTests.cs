/*
 * Checks XMLHelper against throwaway files in the temp folder. A fresh XMLHelper on the same path
 * reads back what is on disk. The tests show that adding, removing and clearing write at once,
 * while SetParam waits for Save. Test parallelization is turned off for the whole assembly, so
 * tests that share FormClassParam's static state never overlap.
 */
using System;
using System.IO;
using System.Xml.Linq;
using Xunit;
using 极耳切割;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class XMLHelperTests
    {
        [Fact]
        public void EntriesAreCreatedReadSetSavedRemovedAndCleared()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            XMLHelper xml = new XMLHelper(path);
            // A path with no file reads as empty.
            Assert.Empty(xml.ReadChildNode());

            Assert.Equal(0, xml.AddChildNode("dOffsetX", "1.5"));
            xml.AddChildNode("J1-1");
            xml.AddChildNode("fJierHeight", "20", (XName)"J1-1");
            // The nested fJierHeight value also shows up in the top-level read, after 1.5.
            Assert.Equal(new[] { "1.5", "20" }, new XMLHelper(path).ReadChildNode());
            Assert.Equal(new[] { "20" }, new XMLHelper(path).ReadChildNode((XName)"J1-1"));

            Assert.Equal(0, xml.SetParam("dOffsetX", "2.5"));
            // Setting a name that is not present returns -1 and adds nothing.
            Assert.Equal(-1, xml.SetParam("missing", "0"));
            // Before Save the file still holds 1.5.
            Assert.Equal("1.5", new XMLHelper(path).ReadChildNode()[0]);
            xml.Save();
            Assert.Equal("2.5", new XMLHelper(path).ReadChildNode()[0]);

            Assert.Equal(0, xml.RemoveChildNode("dOffsetX"));
            // A second removal of the same name finds nothing and returns -1.
            Assert.Equal(-1, xml.RemoveChildNode("dOffsetX"));
            Assert.Equal(new[] { "20" }, new XMLHelper(path).ReadChildNode());

            xml.ClearElements();
            Assert.Empty(new XMLHelper(path).ReadChildNode());
        }

        [Fact]
        public void CreateChildNodesWritesOneDefaultPerSimpleField()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            XMLHelper xml = new XMLHelper(path);
            // Each simple field gets a default: false for bool, the given 5 for int and float, and
            // "str" for string; the array field gets no entry.
            xml.CreateChildNodes(typeof(Sample).GetFields(), 5);
            Assert.Equal(new[] { "false", "5", "5", "str" }, new XMLHelper(path).ReadChildNode());
        }

        [Fact]
        public void BrokenFileReadsEmptyAndStaysUntilWrittenAndInitXmlStartsTheGivenFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // The root element is never closed, so the file cannot be parsed.
            File.WriteAllText(path, "<Config><a>1</a>");
            XMLHelper xml = new XMLHelper(path);
            Assert.Empty(xml.ReadChildNode());
            // Reading a broken file leaves it untouched.
            Assert.Equal("<Config><a>1</a>", File.ReadAllText(path));
            xml.AddChildNode("b", "2");
            // The first write replaces the broken file with a document holding only b.
            Assert.Equal(new[] { "2" }, new XMLHelper(path).ReadChildNode());

            string other = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // InitXml starts a new file with a Config root and leaves the first path as it was.
            xml.InitXml(other);
            Assert.Equal("Config", XDocument.Load(other).Root.Name.LocalName);
            Assert.Equal(new[] { "2" }, new XMLHelper(path).ReadChildNode());
        }

        /// <summary>
        /// One field of each kind that CreateChildNodes writes, plus an array that it skips.
        /// </summary>
        public struct Sample
        {
            public bool bFlag;
            public int iCount;
            public float fValue;
            public string strName;
            public int[] arrSkipped;
        }
    }
}
