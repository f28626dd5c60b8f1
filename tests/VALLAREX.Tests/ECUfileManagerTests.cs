/*
 * Loads sample files through ECUfileManager and BDSfileManager, and XML written to temporary files
 * through ECUFileReader.Read, then checks the objects these return. The first test maps each
 * sample family to its class and header values. The second shows that unreadable or unmappable
 * files give null instead of throwing. The third traces how the reader converts element text into
 * nested blocks, dictionaries, two-dimensional arrays and enums, and how a ragged table gives
 * null.
 */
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
            // Each entry pairs a sample with its expected class and values. DIWAhybrid is expected
            // to report unknown project and hardware.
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

                // Equality of Type objects requires the exact class, so a subclass would fail the
                // check.
                Assert.Equal(sample.Type, data.GetType());
                // Every sample class must derive from KWP_ECUFile, or this cast throws.
                KWP_ECUFile file = (KWP_ECUFile)data;
                Assert.True(file.DataIsValid);
                Assert.Equal(sample.Date, file.DateTime);
                Assert.Equal(sample.Software, file.Software);
                // The number is the version string with its dots removed: "05.12.00" becomes
                // 51200, and the leading zero drops.
                Assert.Equal(sample.Number, file.SoftwareVersion);
                Assert.StartsWith("DS-", file.Dataset);
                Assert.StartsWith("4.", file.Version);
                Assert.False(string.IsNullOrEmpty(file.User));
                Assert.Equal(sample.Project, file.ProjectTyp);
                Assert.Equal(sample.Hardware, file.HardwareTyp);
                Assert.Equal(sample.Format, file.FileFormat);
                Assert.Equal(sample.File, file.BasicFilename);
                // The expected value comes from Path.GetFullPath on the data folder, so the path
                // must be absolute with no trailing separator.
                Assert.Equal(Path.GetFullPath(DataFolder), file.BasicPath);
                Assert.Equal(Path.Combine(Path.GetFullPath(DataFolder), sample.File), file.FullPath);
                // GetField(name) finds only public fields, so each sample class needs a public
                // IdentificationData field of an ECUField type. Otherwise the lookup gives null
                // and the test throws.
                Assert.True(((ECUField)sample.Type.GetField("IdentificationData").GetValue(data)).DataIsValid);
            }

            // BDSfileManager returns its class directly, so no type check is needed.
            KWP_DIWA3_E200_BDSFile bds = new BDSfileManager(Sample("DIWA3_E200.bds")).GetBDSData();
            Assert.True(bds.DataIsValid);
            Assert.Equal("DIWA3_E200.bds", bds.BasicFilename);
        }

        [Fact]
        public void FilesThatHoldNoControllerDataGiveNull()
        {
            // The GUID in "N" form makes the folder unique for each run.
            string folder = Path.Combine(Path.GetTempPath(), "ecufiles_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The three cases are an unknown root element, an unknown child element and an enum
            // value that the enum lacks.
            var files = new Dictionary<string, string>
            {
                { "unknownroot.ecu", "<KWP_DIWA9_ECUFile><DataIsValid>true</DataIsValid></KWP_DIWA9_ECUFile>" },
                { "unknownmember.ecu", "<KWP_DIWA5_ECUFile><Colour>red</Colour></KWP_DIWA5_ECUFile>" },
                { "wrongvalue.ecu", "<KWP_DIWA5_ECUFile><ProjectTyp>DIWA9</ProjectTyp></KWP_DIWA5_ECUFile>" },
            };
            foreach (var file in files)
            {
                File.WriteAllText(Path.Combine(folder, file.Key), file.Value);
                Assert.Null(new ECUfileManager(Path.Combine(folder, file.Key)).GetECUData());
            }

            Assert.Null(new ECUfileManager(Path.Combine(folder, "missing.ecu")).GetECUData());
            // An .ecu sample read as a BDS file also gives null.
            Assert.Null(new BDSfileManager(Sample("DIWA5.ecu")).GetBDSData());
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ReaderFillsNestedBlocksArraysTablesDictionariesAndEnumsByDeclaredType()
        {
            string file = Path.Combine(Path.GetTempPath(), "runtime_" + Guid.NewGuid().ToString("N") + ".ecu");
            // The XML exercises these conversions: "1" to true, hex "0x1F" to an int, key="16" to
            // a dictionary key, rows of space-separated numbers to a table, and element text to
            // enum members.
            File.WriteAllText(file,
                "<KWP_RuntimeData><DataIsValid>1</DataIsValid><Version>0x1F</Version><DataFields><Item key=\"16\">" +
                "<DataIsValid>true</DataIsValid><zTypes>Numeric</zTypes><Values><Row>1 2 3</Row><Row>4 5 6</Row></Values>" +
                "<Charting><Pie><Pie><Item><Name>Cold</Name><end>2</end><color>red_stroke</color></Item></Pie></Pie></Charting>" +
                "</Item></DataFields></KWP_RuntimeData>");

            KWP_RuntimeData data = (KWP_RuntimeData)ECUFileReader.Read(file, typeof(KWP_RuntimeData));

            Assert.True(data.DataIsValid);
            // 0x1F read as hex is 31.
            Assert.Equal(31, data.Version);
            RuntimeDataField field = data.DataFields[16];
            Assert.True(field.DataIsValid);
            // "Numeric" is not the member's name, so the reader maps the text to
            // NUM_OF_ACTIVATION_DATATYPE.
            Assert.Equal(RuntimeDataType.NUM_OF_ACTIVATION_DATATYPE, field.zTypes);
            // Two Row elements of three numbers each give a 2×3 array.
            Assert.Equal(new[,] { { 1, 2, 3 }, { 4, 5, 6 } }, field.Values);
            // The outer Pie is the member of Charting, and the inner Pie is its item list.
            Assert.Equal("Cold", field.Charting.Pie.Pie[0].Name);
            Assert.Equal(2, field.Charting.Pie.Pie[0].end);
            Assert.Equal(RuntimeChartingColorGroups.Red, field.Charting.Pie.Pie[0].color);

            // A second row of only two numbers cannot fill a rectangular array, so Read returns
            // null instead of throwing.
            File.WriteAllText(file, "<KWP_RuntimeData><DataFields><Item key=\"16\"><Values><Row>1 2 3</Row><Row>4 5</Row></Values></Item></DataFields></KWP_RuntimeData>");
            Assert.Null(ECUFileReader.Read(file, typeof(KWP_RuntimeData)));
            File.Delete(file);
        }
    }
}
