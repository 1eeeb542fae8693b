/*
 * Checks the tab dictionary, section generation, list cloning and folder copying against temp
 * files. FormClassParam.JierSizeParamInit loads a tab-size XML into the static
 * FormClassParam.fcDicJierObj, keyed by element name without its leading "J".
 * JierMarkClass.JiPianGeneration then builds one tab per section, in section-list order, from that
 * dictionary. Because the dictionary is static, the test clears it before the first load and
 * reloads the good file after the broken one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using 极耳切割;

namespace Tests
{
    public class TabDictionaryTests
    {
        [Fact]
        public void SectionsAreBuiltFromTheDictionaryAndCopiesStandApart()
        {
            string dir = TestProgram.NewDataFolder();
            string path = dir + "/JierSizeParam.xml";
            // Two tabs, J1-1 with height 20 and J2-1 with height 15.
            File.WriteAllText(path, "<Config>" + Tab("J1-1", 20, 10, 20) + Tab("J2-1", 15, 8, 12) + "</Config>");
            FormClassParam.fcDicJierObj.Clear();
            FormClassParam.JierSizeParamInit(path);
            // Assert.Equal on the key sequence also checks that file order is kept.
            Assert.Equal(new[] { "1-1", "2-1" }, FormClassParam.fcDicJierObj.Keys);
            Assert.Equal(15f, FormClassParam.fcDicJierObj["2-1"].fJierHeight);
            // A second load reads the same entries again; a wrong entry beside J1-1 gives "1-1"
            // the defaults that are written for it.
            FormClassParam.JierSizeParamInit(path);
            Assert.Equal(new[] { "1-1", "2-1" }, FormClassParam.fcDicJierObj.Keys);
            string broken = dir + "/Broken.xml";
            File.WriteAllText(broken, "<Config>" + Tab("J1-1", 20, 10, 20) + "<J3-1><a>1</a></J3-1></Config>");
            FormClassParam.JierSizeParamInit(broken);
            Assert.Equal(0f, FormClassParam.fcDicJierObj["1-1"].fJierHeight);
            // Reloading the good file gives "1-1" height 20 again before generation uses it.
            FormClassParam.JierSizeParamInit(path);

            JierMarkClass mark = new JierMarkClass();
            mark.jmcLensCalParam.dOffsetX = 1;
            mark.jmcLensCalParam.dOffsetY = 2;
            mark.jmcJiPianParam.iTotalSection = 2;
            // "2-1" is listed first, so the first generated tab must come from J2-1 and not from
            // dictionary order.
            mark.jmcJiPianParam.listSection = new List<JiPianSectionParam>
            {
                new JiPianSectionParam { sParam = "2-1", dElevate = 1 },
                new JiPianSectionParam { sParam = "1-1", dElevate = 0 },
            };
            mark.JiPianGeneration();
            Assert.Equal(2, mark.jmcListJierObj.Count);
            // Each tab starts at the lens offset and rises by its height plus its elevation.
            Assert.Equal(2 + 15 + 1, mark.jmcListJierObj[0].LineTop.dStartY, 3);
            Assert.Equal(2 + 20, mark.jmcListJierObj[1].LineTop.dStartY, 3);
            // The asserted 1 matches the dOffsetX set above.
            Assert.Equal(1, mark.jmcListJierObj[1].CircleLeftBottomCorner.fCenterPointX);

            // The instance Clone and the static FormClassParam.Clone are both checked: edits to
            // either copy leave the source list at dElevate 1 and sParam "1-1".
            List<JiPianSectionParam> copy = mark.jmcJiPianParam.Clone<JiPianSectionParam>(mark.jmcJiPianParam.listSection);
            copy[0].dElevate = 5;
            List<JiPianSectionParam> copy2 = FormClassParam.Clone<JiPianSectionParam>(mark.jmcJiPianParam.listSection);
            copy2[1].sParam = "3-1";
            Assert.Equal(1f, mark.jmcJiPianParam.listSection[0].dElevate);
            Assert.Equal("1-1", mark.jmcJiPianParam.listSection[1].sParam);
            Assert.Equal("2-1", copy[0].sParam);
            // A null list clones to null.
            Assert.Null(FormClassParam.Clone<JiPianSectionParam>(null));

            // CopyFolder copies files and subfolders, and fails onto files that exist, also when
            // they lie in a subfolder.
            string target = dir + "/Copy";
            // 1 means success; the byte comparison checks that a nested card file arrived
            // unchanged.
            Assert.Equal(1, FormClassParam.CopyFolder(dir + "/JiErProjects/Test", target));
            Assert.Equal(File.ReadAllBytes(TestProgram.CardFolder(dir, 1) + "/LaserParam.xml"), File.ReadAllBytes(target + "/Card1/LaserParam.xml"));
            Assert.Equal(-1, FormClassParam.CopyFolder(dir + "/JiErProjects/Test", target));
            // Copying a folder onto itself collides with every file, so the result is -1.
            Assert.Equal(-1, FormClassParam.CopyFolder(dir + "/JiErProjects", dir + "/JiErProjects"));
            // dir holds JiErProjects but no Test folder of its own, so nothing collides and the
            // copy succeeds.
            Assert.Equal(1, FormClassParam.CopyFolder(dir + "/JiErProjects", dir));
        }

        /// <summary>
        /// Elements a, b and c take height, top and bottom; d to g are fixed at 1 and h, i at 0.
        /// </summary>
        private static string Tab(string name, float height, float top, float bottom)
        {
            return "<" + name + "><a>" + height + "</a><b>" + top + "</b><c>" + bottom + "</c><d>1</d><e>1</e><f>1</f><g>1</g><h>0</h><i>0</i></" + name + ">";
        }
    }
}
