/*
 * Sets up two projects, 甲 and 乙, in a fresh temporary folder, each with project info and one
 * record, and checks the export classes returned by the factory for txt, xml and html. Export is
 * tried both into one combined file and into one file per project. xUnit builds a new instance for
 * every test, so each test gets its own folder, and Dispose removes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace MyNotepad.Tests
{
    /// <summary>
    /// 导出为txt、xml、html，导出到一个文件或每个项目一个文件
    /// </summary>
    public class ExportTests : IDisposable
    {
        /// <summary>
        /// A random folder name keeps runs apart; Dispose deletes it recursively, along with
        /// everything inside it.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string outDir;
        private readonly XmlUtil xmlUtil = new XmlUtil();

        public ExportTests()
        {
            // The output folder sits inside dir, so the recursive delete in Dispose also removes
            // every exported file.
            outDir = Path.Combine(dir, "out");
            Directory.CreateDirectory(outDir);
            foreach (string name in new[] { "甲", "乙" })
            {
                // CreateNewPrj is given a path without an extension, and the calls below use the
                // same path plus ".xml", which is the file it is expected to produce.
                xmlUtil.CreateNewPrj(Path.Combine(dir, name));
                xmlUtil.SavePrjInfo(Path.Combine(dir, name + ".xml"), "2024年3月1日", "2024年6月1日", "客户", "经验", "备注");
                xmlUtil.SavePrjItemInfo(Path.Combine(dir, name + ".xml"), name + "的记录", "处理中", "缺陷", "2024年3月7日", "内容");
            }
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// opened为false时项目没有打开过，只传路径；为true时传列表中的记录，如导出查找结果
        /// </summary>
        [Theory]
        [InlineData(".txt", true, false)]
        [InlineData(".txt", false, false)]
        [InlineData(".txt", true, true)]
        [InlineData(".txt", false, true)]
        [InlineData(".xml", true, false)]
        [InlineData(".xml", false, false)]
        [InlineData(".xml", true, true)]
        [InlineData(".xml", false, true)]
        [InlineData(".html", true, false)]
        [InlineData(".html", false, false)]
        [InlineData(".html", true, true)]
        [InlineData(".html", false, true)]
        public void ExportProjects(string ext, bool isAllToOne, bool opened)
        {
            var prjItems = new Dictionary<string, List<ListViewEntity>>();
            foreach (string name in new[] { "甲", "乙" })
            {
                string file = Path.Combine(dir, name + ".xml");
                // When the project hasn't been opened, the value is null and the exporter has to
                // read the project file itself; otherwise it gets the records already loaded.
                prjItems.Add(file, opened ? xmlUtil.GetAllPrjItems(file) : null);
            }
            // In per-project mode, only the folder and extension of this name matter: the results
            // are expected as outDir\甲 and outDir\乙 with the same extension.
            string fileName = Path.Combine(outDir, "导出" + ext);

            ExportToFileFactory.GetExportToFileInstance(ext).ExportPrjItem(fileName, prjItems, isAllToOne);

            if (isAllToOne)
            {
                string text = File.ReadAllText(fileName);
                Assert.Contains("甲的记录", text);
                Assert.Contains("乙的记录", text);
                // "客户" comes only from the project info saved in the constructor, so a combined
                // export must carry project info as well as the records.
                Assert.Contains("客户", text);
            }
            else
            {
                Assert.Contains("甲的记录", File.ReadAllText(Path.Combine(outDir, "甲" + ext)));
                Assert.Contains("乙的记录", File.ReadAllText(Path.Combine(outDir, "乙" + ext)));
            }
        }

        [Fact]
        public void ExportOneProjectAsXmlOntoAnExistingFile()
        {
            string fileName = Path.Combine(outDir, "导出.xml");
            File.WriteAllText(fileName, "旧文件");
            // The target already holds non-XML text, and the export is expected to replace it
            // rather than fail on it.
            var prjItems = new Dictionary<string, List<ListViewEntity>> { { Path.Combine(dir, "甲.xml"), null } };

            ExportToFileFactory.GetExportToFileInstance(".xml").ExportPrjItem(fileName, prjItems, true);

            Assert.Contains("甲的记录", File.ReadAllText(fileName));
        }
    }
}
