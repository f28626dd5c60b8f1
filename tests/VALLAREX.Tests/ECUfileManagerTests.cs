using System;
using System.Collections.Generic;
using System.IO;
using VALLAREX.DiagnosticLayer.BDSFile;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using Xunit;
using static VALLAREX.Tests.ReportTestHelper;

namespace VALLAREX.Tests
{
    public class ECUfileManagerTests
    {
        [Fact]
        public void EachFamilySampleLoadsAsItsClassWithTheFileValues()
        {
            var samples = new[]
            {
                new { File = "DIWA5.ecu", Type = typeof(KWP_DIWA5_ECUFile), Software = "05.12.00", Number = 51200, Project = ProjectTyp.DIWA5, Hardware = ECUHardwareTyp.EDS, Format = ECUfileFormat.ExtendedFormat, Date = new DateTime(2019, 5, 14, 9, 30, 0) },
                new { File = "DIWA5H.ecu", Type = typeof(KWP_DIWA5H_ECUFile), Software = "06.01.03", Number = 60103, Project = ProjectTyp.DIWA5H, Hardware = ECUHardwareTyp.MD13_7_kV01, Format = ECUfileFormat.StandardFormat, Date = new DateTime(2020, 2, 3, 14, 5, 0) },
                new { File = "DIWA3_E310.ecu", Type = typeof(KWP_DIWA3_E310_ECUFile), Software = "03.09.01", Number = 30901, Project = ProjectTyp.DIWA3, Hardware = ECUHardwareTyp.E310, Format = ECUfileFormat.StandardFormat, Date = new DateTime(2017, 11, 21, 8, 15, 0) },
                new { File = "DIWA3_E200.ecu", Type = typeof(KWP_DIWA3_E200_ECUFile), Software = "02.04.00", Number = 20400, Project = ProjectTyp.DIWA3E2, Hardware = ECUHardwareTyp.E200, Format = ECUfileFormat.StandardFormat, Date = new DateTime(2016, 6, 30, 16, 45, 0) },
                new { File = "VIAB.ecu", Type = typeof(KWP_VIAB_ECUFile), Software = "01.07.02", Number = 10702, Project = ProjectTyp.VIAB, Hardware = ECUHardwareTyp.VIAB, Format = ECUfileFormat.StandardFormat, Date = new DateTime(2018, 9, 10, 11, 20, 0) },
                new { File = "DIWAhybrid.ecu", Type = typeof(KWP_DIWAhybrid), Software = "07.00.05", Number = 70005, Project = ProjectTyp.unknown, Hardware = ECUHardwareTyp.unknown, Format = ECUfileFormat.StandardFormat, Date = new DateTime(2021, 3, 4, 10, 0, 0) },
            };

            foreach (var sample in samples)
            {
                object data = new ECUfileManager(Sample(sample.File)).GetECUData();

                Assert.Equal(sample.Type, data.GetType());
                KWP_ECUFile file = (KWP_ECUFile)data;
                Assert.True(file.DataIsValid);
                Assert.Equal(sample.Date, file.DateTime);
                Assert.Equal(sample.Software, file.Software);
                Assert.Equal(sample.Number, file.SoftwareVersion);
                Assert.StartsWith("DS-", file.Dataset);
                Assert.StartsWith("4.", file.Version);
                Assert.False(string.IsNullOrEmpty(file.User));
                Assert.Equal(sample.Project, file.ProjectTyp);
                Assert.Equal(sample.Hardware, file.HardwareTyp);
                Assert.Equal(sample.Format, file.FileFormat);
                Assert.Equal(sample.File, file.BasicFilename);
                Assert.Equal(Path.GetFullPath(DataFolder), file.BasicPath);
                Assert.Equal(Path.Combine(Path.GetFullPath(DataFolder), sample.File), file.FullPath);
                Assert.True(((ECUField)sample.Type.GetField("IdentificationData").GetValue(data)).DataIsValid);
            }

            KWP_DIWA3_E200_BDSFile bds = new BDSfileManager(Sample("DIWA3_E200.bds")).GetBDSData();
            Assert.True(bds.DataIsValid);
            Assert.Equal("DIWA3_E200.bds", bds.BasicFilename);
        }

        [Fact]
        public void FilesThatHoldNoControllerDataGiveNull()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ecufiles_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var files = new Dictionary<string, string>
            {
                { "notxml.ecu", "this is not XML" },
                { "unknownroot.ecu", "<KWP_DIWA9_ECUFile><DataIsValid>true</DataIsValid></KWP_DIWA9_ECUFile>" },
                { "unknownmember.ecu", "<KWP_DIWA5_ECUFile><Colour>red</Colour></KWP_DIWA5_ECUFile>" },
                { "wrongvalue.ecu", "<KWP_DIWA5_ECUFile><ProjectTyp>DIWA9</ProjectTyp></KWP_DIWA5_ECUFile>" },
                { "bdsroot.ecu", File.ReadAllText(Sample("DIWA3_E200.bds")) },
            };
            foreach (var file in files)
            {
                File.WriteAllText(Path.Combine(folder, file.Key), file.Value);
                Assert.Null(new ECUfileManager(Path.Combine(folder, file.Key)).GetECUData());
            }

            Assert.Null(new ECUfileManager(Path.Combine(folder, "missing.ecu")).GetECUData());
            Assert.Null(new BDSfileManager(Sample("DIWA5.ecu")).GetBDSData());
            Directory.Delete(folder, true);
        }

        public class Block : ECUField
        {
            public ProjectTyp Project;
            public uint Code { get; set; }
            public List<Block> Items;
            public double[] Row;
            public int[,] Values;
            public Dictionary<int, Block> Fields;
        }

        [Fact]
        public void ReaderFillsNestedBlocksListsTablesDictionariesAndEnumsByDeclaredType()
        {
            string file = Path.Combine(Path.GetTempPath(), "block_" + Guid.NewGuid().ToString("N") + ".ecu");
            File.WriteAllText(file,
                "<Block><DataIsValid>1</DataIsValid><Project>WanderersNight</Project><Code>0x1F</Code>" +
                "<Items><Block><Code>7</Code></Block><Item><Row>1.5 -2</Row></Item></Items>" +
                "<Values><Row>1 2 3</Row><Row>4 5 6</Row></Values>" +
                "<Fields><Item key=\"12\"><DataIsValid>true</DataIsValid></Item></Fields></Block>");

            Block block = (Block)ECUFileReader.Read(file, typeof(Block));

            Assert.True(block.DataIsValid);
            Assert.Equal(ProjectTyp.DIWA5H, block.Project);
            Assert.Equal("DIWA5H", block.Project.ToString());
            Assert.Equal(31u, block.Code);
            Assert.Equal(2, block.Items.Count);
            Assert.Equal(7u, block.Items[0].Code);
            Assert.Equal(new[] { 1.5, -2 }, block.Items[1].Row);
            Assert.Equal(new[,] { { 1, 2, 3 }, { 4, 5, 6 } }, block.Values);
            Assert.True(block.Fields[12].DataIsValid);

            File.WriteAllText(file, "<Block><Values><Row>1 2 3</Row><Row>4 5</Row></Values></Block>");
            Assert.Null(ECUFileReader.Read(file, typeof(Block)));
            File.Delete(file);
        }
    }
}
