/*
 * Sets positions, captions and preset dropdown lists for the engine and transmission tabs'
 * controls.
 */
namespace VALLAREX.IxmeRio
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ServiceDataWindow : Form
    {
        private void InitializeComponentPart2()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ServiceDataWindow));
            this.CLVehicleTypDesignation.ForeColor = Color.Black;
            this.CLVehicleTypDesignation.Location = new Point(6, 0x38);
            this.CLVehicleTypDesignation.Name = "CLVehicleTypDesignation";
            this.CLVehicleTypDesignation.RightToLeft = RightToLeft.Yes;
            this.CLVehicleTypDesignation.Size = new Size(0x14f, 15);
            this.CLVehicleTypDesignation.TabIndex = 5;
            this.CLVehicleTypDesignation.Text = "Fahrzeug Typbezeichnung";
            this.CLVehicleTypDesignation.TextAlign = ContentAlignment.MiddleRight;
            this.CLVehicleManufacturer.BackColor = Color.Transparent;
            this.CLVehicleManufacturer.Font = new Font("Tahoma", 8.25f);
            this.CLVehicleManufacturer.ForeColor = Color.Black;
            this.CLVehicleManufacturer.Location = new Point(6, 0x1d);
            this.CLVehicleManufacturer.Name = "CLVehicleManufacturer";
            this.CLVehicleManufacturer.RightToLeft = RightToLeft.Yes;
            this.CLVehicleManufacturer.Size = new Size(0x14f, 15);
            this.CLVehicleManufacturer.TabIndex = 4;
            this.CLVehicleManufacturer.Text = "Fahrzeug Hersteller";
            this.CLVehicleManufacturer.TextAlign = ContentAlignment.MiddleRight;
            this.tabPageEngine.AutoScroll = true;
            this.tabPageEngine.BackgroundImage = (Image) resources.GetObject("tabPageEngine.BackgroundImage");
            this.tabPageEngine.BackgroundImageLayout = ImageLayout.Stretch;
            this.tabPageEngine.Controls.Add(this.cCBEngineExhaustStandard);
            this.tabPageEngine.Controls.Add(this.panel3);
            this.tabPageEngine.Controls.Add(this.cTBEngineCylinderNr);
            this.tabPageEngine.Controls.Add(this.cTBEngineCubicCapacity);
            this.tabPageEngine.Controls.Add(this.cTBEngineNominalSpeed);
            this.tabPageEngine.Controls.Add(this.cTBEnginePower);
            this.tabPageEngine.Controls.Add(this.cTBEngineMaxTorque);
            this.tabPageEngine.Controls.Add(this.cCBEnginetypeDesignation);
            this.tabPageEngine.Controls.Add(this.cCBEnginemanufacturer);
            this.tabPageEngine.Controls.Add(this.CLExhaustEmissionStandard);
            this.tabPageEngine.Controls.Add(this.CLEngineCyclinderNR);
            this.tabPageEngine.Controls.Add(this.CLEngineCubicCapacity);
            this.tabPageEngine.Controls.Add(this.CLEngineNominalSpeed);
            this.tabPageEngine.Controls.Add(this.CLEnginePower);
            this.tabPageEngine.Controls.Add(this.CLEngineMaxTorque);
            this.tabPageEngine.Controls.Add(this.CLEngineTypeDesignation);
            this.tabPageEngine.Controls.Add(this.CLEngineManufacturer);
            this.tabPageEngine.Location = new Point(4, 0x23);
            this.tabPageEngine.Name = "tabPageEngine";
            this.tabPageEngine.Padding = new Padding(3);
            this.tabPageEngine.Size = new Size(780, 422);
            this.tabPageEngine.TabIndex = 1;
            this.tabPageEngine.Text = "Engine";
            this.tabPageEngine.UseVisualStyleBackColor = true;
            this.cCBEngineExhaustStandard.FormattingEnabled = true;
            this.cCBEngineExhaustStandard.Items.AddRange(new object[] { 
                "1999 EPA/CARB", "2000 EPA/CARB", "CARB 2004", "CARB 2005", "EPA 2001", "EPA 2002", "EPA 2003", "EPA 2004", "EPA 2004, CARB 2004", "EURO 1", 
                "EURO 2", "EURO 3", "EURO 4", "EURO 5", "EURO 6"
             });
            this.cCBEngineExhaustStandard.Location = new Point(0x165, 0xd8);
            this.cCBEngineExhaustStandard.Name = "cCBEngineExhaustStandard";
            this.cCBEngineExhaustStandard.OnlyASCII = true;
            this.cCBEngineExhaustStandard.Size = new Size(220, 0x15);
            this.cCBEngineExhaustStandard.TabIndex = 0x26;
            this.panel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.panel3.BackColor = Color.Transparent;
            this.panel3.BackgroundImage = (Image) resources.GetObject("panel3.BackgroundImage");
            this.panel3.BackgroundImageLayout = ImageLayout.Center;
            this.panel3.Location = new Point(0x27d, 270);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x89, 0x90);
            this.panel3.TabIndex = 0x27;
            this.cTBEngineCylinderNr.BackColor = Color.White;
            this.cTBEngineCylinderNr.BorderStyle = BorderStyle.FixedSingle;
            this.cTBEngineCylinderNr.Font = new Font("Tahoma", 8.25f);
            this.cTBEngineCylinderNr.ForeColor = Color.Black;
            this.cTBEngineCylinderNr.Location = new Point(0x165, 0xbd);
            this.cTBEngineCylinderNr.Name = "cTBEngineCylinderNr";
            this.cTBEngineCylinderNr.OnlyASCII = true;
            this.cTBEngineCylinderNr.RightToLeft = RightToLeft.No;
            this.cTBEngineCylinderNr.ShortcutsEnabled = false;
            this.cTBEngineCylinderNr.Size = new Size(220, 0x15);
            this.cTBEngineCylinderNr.TabIndex = 0x25;
            this.cTBEngineCubicCapacity.BackColor = Color.White;
            this.cTBEngineCubicCapacity.BorderStyle = BorderStyle.FixedSingle;
            this.cTBEngineCubicCapacity.Font = new Font("Tahoma", 8.25f);
            this.cTBEngineCubicCapacity.ForeColor = Color.Black;
            this.cTBEngineCubicCapacity.Location = new Point(0x165, 0xa2);
            this.cTBEngineCubicCapacity.Name = "cTBEngineCubicCapacity";
            this.cTBEngineCubicCapacity.OnlyASCII = true;
            this.cTBEngineCubicCapacity.RightToLeft = RightToLeft.No;
            this.cTBEngineCubicCapacity.ShortcutsEnabled = false;
            this.cTBEngineCubicCapacity.Size = new Size(220, 0x15);
            this.cTBEngineCubicCapacity.TabIndex = 0x24;
            this.cTBEngineNominalSpeed.BackColor = Color.White;
            this.cTBEngineNominalSpeed.BorderStyle = BorderStyle.FixedSingle;
            this.cTBEngineNominalSpeed.Font = new Font("Tahoma", 8.25f);
            this.cTBEngineNominalSpeed.ForeColor = Color.Black;
            this.cTBEngineNominalSpeed.Location = new Point(0x165, 0x87);
            this.cTBEngineNominalSpeed.Name = "cTBEngineNominalSpeed";
            this.cTBEngineNominalSpeed.OnlyASCII = true;
            this.cTBEngineNominalSpeed.RightToLeft = RightToLeft.No;
            this.cTBEngineNominalSpeed.ShortcutsEnabled = false;
            this.cTBEngineNominalSpeed.Size = new Size(220, 0x15);
            this.cTBEngineNominalSpeed.TabIndex = 0x23;
            this.cTBEnginePower.BackColor = Color.White;
            this.cTBEnginePower.BorderStyle = BorderStyle.FixedSingle;
            this.cTBEnginePower.Font = new Font("Tahoma", 8.25f);
            this.cTBEnginePower.ForeColor = Color.Black;
            this.cTBEnginePower.Location = new Point(0x165, 0x6c);
            this.cTBEnginePower.Name = "cTBEnginePower";
            this.cTBEnginePower.OnlyASCII = true;
            this.cTBEnginePower.RightToLeft = RightToLeft.No;
            this.cTBEnginePower.ShortcutsEnabled = false;
            this.cTBEnginePower.Size = new Size(220, 0x15);
            this.cTBEnginePower.TabIndex = 0x22;
            this.cTBEngineMaxTorque.BackColor = Color.White;
            this.cTBEngineMaxTorque.BorderStyle = BorderStyle.FixedSingle;
            this.cTBEngineMaxTorque.Font = new Font("Tahoma", 8.25f);
            this.cTBEngineMaxTorque.ForeColor = Color.Black;
            this.cTBEngineMaxTorque.Location = new Point(0x165, 0x51);
            this.cTBEngineMaxTorque.Name = "cTBEngineMaxTorque";
            this.cTBEngineMaxTorque.OnlyASCII = true;
            this.cTBEngineMaxTorque.RightToLeft = RightToLeft.No;
            this.cTBEngineMaxTorque.ShortcutsEnabled = false;
            this.cTBEngineMaxTorque.Size = new Size(220, 0x15);
            this.cTBEngineMaxTorque.TabIndex = 0x21;
            this.cCBEnginetypeDesignation.FormattingEnabled = true;
            this.cCBEnginetypeDesignation.Items.AddRange(new object[] { 
                "Caterpillar 3126 - 205  KW 2200rpm   1110Nm", "Caterpillar 3126 - 224  KW 2200rpm   1166Nm", "Caterpillar 3126 B - 172  KW 2200rpm    895Nm", "Caterpillar 3126 B - 224  KW 2200rpm   1166Nm", "Caterpillar 3126 E - 172  KW 2200rpm    895Nm", "Caterpillar C9 - 250  KW 2100rpm   1424Nm", "Caterpillar C9 DITA -250  KW 2100rpm   1559Nm", "Cummins 6 ISBe 270 - 198  KW 2500rpm    970Nm", "Cummins B 160 20  - 118  KW 2500rpm    550Nm", "Cummins B 180 20  - 132  KW 2500rpm    642Nm", 
                "Cummins B 180 20  - 132  KW 2500rpm    650Nm", "Cummins BG 230    - 172  KW 2800rpm    678Nm", "Cummins BGe 230 30 - 172  KW 2800rpm    678Nm", "Cummins C 245 20   - 180  KW 2200rpm   1025Nm", "Cummins C 300 20   - 221  KW 2200rpm   1125Nm", "Cummins C 8.3 - 250 - 187  KW 2200rpm    956Nm", "Cummins CG - 250 - 186  KW 2400rpm   1017Nm", "Cummins CG - 280 - 209  KW 2400rpm   1153Nm", "Cummins CGe - 280 30 - 209  KW 2400rpm   1152Nm", "Cummins CGe4-280 30  - 209  KW 2400rpm   1152Nm", 
                "Cummins ISB 185 - 136  KW 2500rpm    700Nm", "Cummins ISB 215 - 160  KW 2500rpm    820Nm", "Cummins ISB 240 - 179  KW 2300rpm    841Nm", "Cummins ISB 245        -  183  KW 2300rpm    895Nm", "Cummins ISB 280        -  209  KW 2300rpm    895Nm", "Cummins ISB 4.5 E5 160B - 118  KW 2300rpm    600Nm", "Cummins ISB 6.7 E5 205B - 151  KW 2500rpm    750Nm", "Cummins ISB 6.7 E5 225B - 165  KW 2500rpm    850Nm", "Cummins ISB 6.7 E5 250B - 184  KW 2300rpm   1020Nm", "Cummins ISB 6.7 E5 285B - 210  KW 2300rpm   1020Nm", 
                "Cummins ISB E5 185 B   -  136  KW 2300rpm    700Nm", "Cummins ISBe 185 30    -  136  KW 2500rpm    700Nm", "Cummins ISBe 220 30    -  162  KW 2500rpm    820Nm", "Cummins ISBe 220 31x   -  162  KW 2500rpm    820Nm", "Cummins ISBe 250       -  178  KW 2200rpm   1020Nm", "Cummins ISBe 250 30    -  184  KW 2500rpm    950Nm", "Cummins ISBe 275 30    -  202  KW 2500rpm    950Nm", "Cummins ISBe4 160B     -  118  KW 2500rpm    600Nm", "Cummins ISBe4 205      -  150  KW 2500rpm    750Nm", "Cummins ISBe4 225      -  165  KW 2500rpm    850Nm", 
                "Cummins ISBe4 225B     - 165  KW 2500rpm    850Nm", "Cummins ISBe4 250B     - 184  KW 2500rpm   1020Nm", "Cummins ISBe4 285      - 210  KW 2500rpm   1020Nm", "Cummins ISBe4 300      - 221  KW 2500rpm   1100Nm", "Cummins ISBe5 250B     - 184  KW 2300rpm   1000Nm", "Cummins ISBe5 250B     - 184  KW 2500rpm   1020Nm", "Cummins ISC 225        - 165  KW 2200rpm    955Nm", "Cummins ISC 260        - 191  KW 2200rpm   1060Nm", "Cummins ISC 280        - 209  KW 2200rpm   1220Nm", "Cummins ISC 285        -  213  KW 2200rpm   1085Nm", 
                "Cummins ISL 250        - 186  KW 2200rpm    990Nm", "Cummins ISL 280        - 209  KW 2200rpm   1220Nm", "Cummins ISL 330        - 246  KW 2000rpm   1491Nm", "Cummins ISL 330        - 246  KW 2100rpm   1559Nm", "Cummins ISL 8.9 E5 340B -  250  KW 2100rpm   1500Nm", "Cummins ISL 9 E5 340B  -  250  KW 2100rpm   1500Nm", "Cummins ISL G 280      -  209  KW 2000rpm   1220Nm", "Cummins ISL G 320      -  238  KW 2000rpm   1356Nm", "Cummins ISLe 290 30    -  213  KW 2100rpm   1050Nm", "Cummins ISLe+ 280      -  206  KW 2100rpm   1060Nm", 
                "Cummins ISLe+ 300      - 221  KW 2100rpm   1250Nm", "Cummins ISLe+ 300B     - 221  KW 2100rpm   1250Nm", "Cummins ISLe4 280      - 206  KW 2100rpm   1060Nm", "Cummins ISLe4 280B     - 206  KW 2100rpm   1060Nm", "Cummins ISLe4 320      - 235  KW 2100rpm   1250Nm", "Cummins ISLe4 320      - 239  KW 2100rpm   1300Nm", "Cummins ISLe4 320B     - 235  KW 2100rpm   1300Nm", "Cummins ISLe4 340      - 250  KW 2100rpm   1500Nm", "Cummins ISLe4 340B     - 250  KW 2100rpm   1500Nm", "Cummins ISLe4 360      - 265  KW 2100rpm   1600Nm", 
                "Cummins ISM 280      - 209  KW 2100rpm   1254Nm", "Cummins ISM 305V     - 228  KW 2100rpm   1559Nm", "Cummins ISM 330      - 246  KW 2100rpm   1410Nm", "Cummins ISM 330      - 246  KW 2100rpm   1559Nm", "Cummins ISM 330U     - 246  KW 2100rpm   1559Nm", "Cummins ISM 335E 20  - 246  KW 1900rpm   1410Nm", "Cummins ISM02 330    - 246  KW 2100rpm   1559Nm", "Cummins ISME 360 30  - 265  KW 1900rpm   1410Nm", "Cummins L 10-250B    - 183  KW 1900rpm   1017Nm", "Cummins LG 320       - 239  KW 2300rpm   1356Nm", 
                "Cummins LTA 10-290   - 206  KW 1900rpm   1168Nm", "Cummins M 11-330E      - 246  KW 2000rpm   1410Nm", "Cummins QSC            - 248  KW 2000rpm   1383Nm", "DAEWOO DE 08 TIS - 176  KW 2300rpm    883Nm", "DAEWOO DE 12 TI  - 250  KW 2100rpm   1324Nm", "DAEWOO DE 12 TIS - 213  KW 2100rpm   1127Nm", "DAEWOO DL 08  - 221  KW 2200rpm   1128Nm", "DAEWOO GE 12 TI - 228  KW 2100rpm   1226Nm", "DAEWOO GE 12 TI - 250  KW 2100rpm   1373Nm", "DAEWOO GE 12 TI CNG   - 213  KW 2200rpm   1127Nm", 
                "DAF  HS 200 G - 200  KW 2400rpm    950Nm", "DAF  HT 168 - 168  KW 2400rpm    805Nm", "DAF  MX 265 - 265  KW 1900rpm   1775Nm", "DAF  MX 300 - 300  KW 1900rpm   2000Nm", "DAF  PE 183C - 183  KW 2200rpm   1050Nm", "DAF  PE 183C MK2 - 183  KW 2100rpm   1050Nm", "DAF  PE 228C - 228  KW 2100rpm   1275Nm", "DAF  PE 228C - 228  KW 2200rpm   1275Nm", "DAF  PE 265C - 265  KW 2200rpm   1450Nm", "DAF  PEC 183 - 183  KW 2200rpm   1050Nm", 
                "DAF  PEC 228 - 228  KW 2200rpm   1275Nm", "DAF  PFC 228 - 228  KW 2200rpm   1275Nm", "DAF  PFC 265 - 265  KW 2200rpm   1450Nm", "DAF  PR 183 - 183  KW 2200rpm   1050Nm", "DAF  PR 228 - 228  KW 2200rpm   1275Nm", "DAF  PR 228 - 231  KW 1900rpm   1275Nm", "DAF  PR 265 - 265  KW 2200rpm   1450Nm", "DAF  PR 265 - 266  KW 1900rpm   1450Nm", "DAF  XE 280 C - 280  KW 1900rpm   1750Nm", "DEUTZ         BF6M 1013 EC     174  KW 2300rpm    854Nm", 
                "DEUTZ         BF6M 1013 FC     180  KW 2300rpm    900Nm", "DEUTZ         TCD 2013 L04-4V  158  KW 2300rpm    800Nm", "DEUTZ         TCD 2013 L06-4V  213  KW 2100rpm   1200Nm", "Dongfeng CummiEQB 210-20       155  KW 2500rpm    700Nm", "Dongfeng CummiISDe 185 30      136  KW 2500rpm    700Nm", "Dongfeng CummiISDe 210 30      155  KW 2500rpm    800Nm", "Dongfeng CummiISDe 245 30      180  KW 2500rpm    925Nm", "Dongfeng CummiISLe 290         206  KW 2100rpm   1060Nm", "Dongfeng CummiISLe 290 30      213  KW 2100rpm   1050Nm", "Dongfeng CummiL300 20          221  KW 2200rpm   1180Nm", 
                "DOOSAN        GE 12TI          213  KW 2200rpm   1127Nm", "IVECO 8460.41 E   - 191  KW 2100rpm   1050Nm", "IVECO CNG 8469.21 - 161  KW 2100rpm    873Nm", "IVECO CNG 8469.41 -  228  KW 2200rpm   1100Nm", "IVECO Cursor 8 CNG - 180  KW 1850rpm   1000Nm", "IVECO Cursor 8 CNG - 213  KW 2000rpm   1100Nm", "IVECO Cursor 8 CNG - 243  KW 2000rpm   1300Nm", "IVECO Cursor 9 CNG - 180  KW 1850rpm   1000Nm", "IVECO Cursor 9 CNG - 213  KW 2000rpm   1100Nm", "IVECO Cursor 9 CNG - 243  KW 2000rpm   1300Nm", 
                "IVECO F2B - 180  KW 1550rpm   1100Nm", "IVECO F2B - 180  KW 1850rpm   1100Nm", "IVECO F2B - 180  KW 2050rpm    950Nm", "IVECO F2B - 213  KW 1850rpm   1100Nm", "IVECO F2B - 213  KW 2050rpm   1100Nm", "IVECO F2B - 243  KW 2050rpm   1500Nm", "IVECO F2B CNG - 200  KW 2000rpm   1100Nm", "IVECO F2B Cursor 8 - 228  KW 2050rpm   1250Nm", "IVECO F2B Cursor 8 - 243  KW 2050rpm   1500Nm", "IVECO F2B Cursor 8 - 259  KW 2050rpm   1250Nm", 
                "IVECO F2B Cursor 8 - 280  KW 2050rpm   1500Nm", "IVECO F2B E0642 A  - 200  KW 2000rpm   1100Nm", "IVECO F2B E0681 B  - 213  KW 2050rpm   1115Nm", "IVECO F2B E0682 A  - 259  KW 2050rpm   1250Nm", "IVECO F2B E0682 B  - 259  KW 2050rpm   1250Nm", "IVECO F2B E0682 C  - 213  KW 2050rpm   1100Nm", "IVECO F2B E0682 F  - 228  KW 2400rpm   1100Nm", "IVECO F2B E1682 G  - 228  KW 2050rpm   1250Nm", "IVECO F2B E3682 A  - 280  KW 2050rpm   1500Nm", "IVECO F2B E3682 B  - 259  KW 2050rpm   1100Nm", 
                "IVECO F2B E3682 C  - 213  KW 2050rpm   1100Nm", "IVECO F2B E3682 D  - 180  KW 1850rpm   1100Nm", "IVECO F2B E4682 C  - 213  KW 2050rpm   1100Nm", "IVECO F2B E4682 D  - 180  KW 1850rpm   1100Nm", "IVECO F2G  - 228  KW 2000rpm   1100Nm", "IVECO F2G  E 0462 C CNG  - 200  KW 2050rpm   1100Nm", "IVECO F2G  E 0462 C CNG  - 228  KW 2050rpm   1100Nm", "IVECO F2G CNG        - 200  KW 2050rpm   1100Nm", "IVECO F2G E 0642 A   - 200  KW 2000rpm   1100Nm", "IVECO F2G E 0642 B   - 154  KW 2100rpm    900Nm", 
                "IVECO F2G E0682 A    - 200  KW 2000rpm   1100Nm", "IVECO F3A Cursor 10  - 279  KW 2100rpm   1600Nm", "IVECO F3A Cursor 10  - 280  KW 2100rpm   1600Nm", "IVECO F4A            - 194  KW 2500rpm   1000Nm", "IVECO F4A E0682 C    - 176  KW 2500rpm    810Nm", "IVECO F4A Tector 6   - 194  KW 2500rpm    930Nm", "IVECO F4A Tector 6   - 194  KW 2500rpm   1050Nm", "IVECO F4A Tector 6   - 220  KW 2500rpm   1050Nm", "JAMZ  236 HE         - 169  KW 2100rpm    883Nm", "JAMZ  238 M2         - 176  KW 2100rpm    883Nm", 
                "JAMZ  6505.10        - 230  KW 2000rpm   1506Nm", "JAMZ  6563.10        - 169  KW 1900rpm    882Nm", "John Deere    6081 HFN04     - 209  KW 2200rpm   1220Nm", "Kamaz         740.31-240     - 176  KW 2200rpm    932Nm", "Kamaz         740.65-240     - 177  KW 1900rpm    981Nm", "Kamaz         820.53-260     - 191  KW 2200rpm    932Nm", "KHD/MWM       6.12 TCAE      - 191  KW 2200rpm    900Nm", "LIAZ          M  640 SE      - 242  KW 2000rpm   1475Nm", "MAN  D 0824 LOH 05  - 114  KW 2400rpm    590Nm", "MAN  D 0826 LOH 15  - 162  KW 2400rpm    820Nm", 
                "MAN  D 0834 LFL 03  - 132  KW 2400rpm    650Nm", "MAN  D 0836 LFL 02  - 162  KW 2400rpm    850Nm", "MAN  D 0836 LFL 40  - 176  KW 2400rpm    925Nm", "MAN  D 0836 LFL 50  - 177  KW 2300rpm    925Nm", "MAN  D 0836 LOH 02  - 206  KW 2400rpm   1100Nm", "MAN  D 0836 LOH 03  - 162  KW 2000rpm    850Nm", "MAN  D 0836 LOH 40  - 206  KW 2400rpm   1100Nm", "MAN  D 0836 LOH 41  - 176  KW 2400rpm    925Nm", "MAN  D 0836 LOH 50  - 206  KW 2400rpm   1100Nm", "MAN  D 0836 LOH 51  - 206  KW 2300rpm   1100Nm", 
                "MAN  D 0836 LOH 52  - 177  KW 2300rpm    925Nm", "MAN  D 0836 LOH 55  - 206  KW 2300rpm   1100Nm", "MAN  D 0836 LOH 56  - 177  KW 2300rpm    925Nm", "MAN  D 0836 LOH 60  - 213  KW 2300rpm   1100Nm", "MAN  D 0836 LOH 61  - 184  KW 2300rpm   1000Nm", "MAN  D 0836 LOH 63  - 191  KW 2300rpm   1100Nm", "MAN  D 0836 LOH 64  - 213  KW 2300rpm   1100Nm", "MAN  D 0836 LOH 65  - 184  KW 2300rpm   1000Nm", "MAN  D 0836 LUH 01  - 206  KW 2400rpm   1100Nm", "MAN  D 0836 LUH 02  - 162  KW 2000rpm    850Nm", 
                "MAN  D 0836 LUH 02  - 162  KW 2400rpm    850Nm", "MAN  D 0836 LUH 02  - 162  KW 2400rpm    886Nm", "MAN  D 0836 LUH 40  - 206  KW 2400rpm   1100Nm", "MAN  D 2066 LF 03 - 257  KW 1900rpm   1750Nm", "MAN  D 2066 LF 04 - 228  KW 1400rpm   1550Nm", "MAN  D 2066 LF 33 - 265  KW 1900rpm   1800Nm", "MAN  D 2066 LOH 01 - 235  KW 1400rpm   1600Nm", "MAN  D 2066 LOH 02 - 265  KW 1400rpm   1800Nm", "MAN  D 2066 LOH 05 - 235  KW 1400rpm   1600Nm", "MAN  D 2066 LOH 06 - 265  KW 1400rpm   1800Nm", 
                "MAN  D 2066 LOH 12 - 257  KW 1400rpm   1750Nm", "MAN  D 2066 LOH 26 - 235  KW 1900rpm   1600Nm", "MAN  D 2066 LUH 02 - 257  KW 1700rpm   1750Nm", "MAN  D 2066 LUH 11 - 199  KW 1900rpm   1250Nm", "MAN  D 2066 LUH 12 - 228  KW 1700rpm   1550Nm", "MAN  D 2066 LUH 13 - 257  KW 1700rpm   1750Nm", "MAN  D 2066 LUH 21 - 199  KW 1900rpm   1250Nm", "MAN  D 2066 LUH 22 - 228  KW 1700rpm   1550Nm", "MAN  D 2066 LUH 23 - 257  KW 1700rpm   1750Nm", "MAN  D 2066 LUH 26 - 199  KW 1900rpm   1250Nm", 
                "MAN  D 2066 LUH 32 - 235  KW 1900rpm   1800Nm", "MAN  D 2066 LUH 33 - 265  KW 1900rpm   1800Nm", "MAN  D 2066 LUH 41 - 206  KW 1900rpm   1250Nm", "MAN  D 2066 LUH 42 - 235  KW 1900rpm   1600Nm", "MAN  D 2066 LUH 43 - 265  KW 1900rpm   1800Nm", "MAN  D 2066 LUH 46 - 206  KW 1900rpm   1250Nm", "MAN  D 2066 LUH 46 - 206  KW 1900rpm   1250Nm", "MAN  D 2066 LUH 47  - 235  KW 1900rpm   1600Nm", "MAN  D 2066 LUH 48  - 265  KW 1900rpm   1800Nm", "MAN  D 2066 LUH 55  - 257  KW 1700rpm   1400Nm", 
                "MAN  D 2066 LUH 56  - 265  KW 1900rpm   1800Nm", "MAN  D 2066 LUH 60  - 265  KW 1900rpm   1480Nm", "MAN  D 2866 LOH 24  - 230  KW 2000rpm   1280Nm", "MAN  D 2866 LOH 25  - 228  KW 2000rpm   1250Nm", "MAN  D 2866 LOH 26  - 257  KW 2000rpm   1500Nm", "MAN  D 2866 LOH 27  - 228  KW 1900rpm   1400Nm", "MAN  D 2866 LUH 20  - 228  KW 2000rpm   1250Nm", "MAN  D 2866 LUH 22  - 191  KW 2000rpm   1050Nm", "MAN  D 2866 LUH 23  - 191  KW 1900rpm   1050Nm", "MAN  D 2866 LUH 24  - 228  KW 1900rpm   1250Nm", 
                "MAN  D 2866 LUH 24  - 228  KW 1900rpm   1400Nm", "MAN  D 2866 LUH 25  - 265  KW 1900rpm   1600Nm", "MAN  D 2866 LUH 25  - 265  KW 1900rpm   1700Nm", "MAN  D 2866 LUH 27  - 191  KW 1900rpm   1050Nm", "MAN  D 2866 LUH 28  - 228  KW 1900rpm   1400Nm", "MAN  D 2866 LUH 29  - 265  KW 1900rpm   1700Nm", "MAN  D 2866 LUH 35  - 228  KW 1900rpm   1400Nm", "MAN  D 2866 LUH 51  - 228  KW 1900rpm   1400Nm", "MAN  D 2876 LUE 605 - 338  KW 2000rpm   2000Nm", "MAN  D 2876 LUE 621  - 257  KW 2000rpm   1500Nm", 
                "MAN  D 2876 LUE 6233  - 382  KW 2000rpm   2200Nm", "MAN  E 2866 DUH 03 - 180  KW 2200rpm    880Nm", "MAN  E 2866 DUH 04 - 180  KW 2200rpm    880Nm", "MAN  E 2866 LUH 01- 228  KW 2000rpm   1250Nm", "MAN  E 2866 LUH 02- 228  KW 2000rpm   1240Nm", "MAN  E 2876 LUH 01- 228  KW 2000rpm   1250Nm", "MAN  E 2876 LUH 02- 228  KW 2000rpm   1250Nm", "MAN  E 2876 LUH 03- 228  KW 2000rpm   1150Nm", "MAN  G 2866 DUH 04- 175  KW 2200rpm    880Nm", "MAN  G 2866 DUH 05- 175  KW 2200rpm    880Nm", 
                "MAN  G 2876 DUH 01-   198  KW 2200rpm   1045Nm", "MAN  G 2876 DUH 02-   198  KW 2200rpm   1045Nm", "MAN  H 2876 LUH 01-   196  KW 2000rpm   1050Nm", "MAN  H 2876 LUH 01-   196  KW 2000rpm   1114Nm", "MAN  H 2876 UH 01 -   150  KW 2200rpm    750Nm", "Mercedes Benz OM 447 hLA   -   184  KW 2200rpm   1100Nm", "Mercedes Benz OM 447 hLA   -   220  KW 2200rpm   1250Nm", "Mercedes Benz OM 447 hLAG  -   185  KW 2000rpm   1050Nm", "Mercedes Benz OM 447 hLAG  -   240  KW 2000rpm   1250Nm", "Mercedes Benz OM 449 LA    -   205  KW 1900rpm   1280Nm", 
                "Mercedes Benz OM 457 hLA   -   185  KW 2000rpm   1100Nm", "Mercedes Benz OM 457 hLA   -   220  KW 2000rpm   1250Nm", "Mercedes Benz OM 457 hLA   -   260  KW 2000rpm   1600Nm", "Mercedes Benz OM 457 LA    -   220  KW 2000rpm   1250Nm", "Mercedes Benz OM 457 LA    -   260  KW 2000rpm   1600Nm", "Mercedes Benz OM 906 hLA   -   205  KW 2200rpm   1100Nm", "Mercedes Benz OM 906 hLA   -   205  KW 2500rpm   1100Nm", "Mercedes Benz OM 906 hLA   -   210  KW 2200rpm   1120Nm", "Mercedes Benz OM 906 LA    170  KW 2300rpm    810Nm", "Mercedes Benz OM 906 LA - 170  KW 2500rpm    810Nm", 
                "Mercedes Benz OM 906 LA - 190  KW 2200rpm    977Nm", "Mercedes Benz OM 906 LA - 205  KW 2200rpm   1100Nm", "Mercedes Benz OM 906 LA - 205  KW 2300rpm   1100Nm", "Mercedes Benz OM 906 LA - 205  KW 2500rpm   1100Nm", "Mercedes Benz OM 906 LA - 210  KW 2200rpm   1120Nm", "Mercedes Benz OM 906 LA Brasil  - 180  KW 2200rpm    900Nm", "Mercedes Benz OM 906 LAG  - 205  KW 2200rpm   1000Nm", "Mercedes Benz OM 926 hLA  - 210  KW 1600rpm   1200Nm", "Mercedes Benz OM 926 LA   - 175  KW 2200rpm    850Nm", "Mercedes Benz OM 926 LA   - 195  KW 2200rpm    977Nm", 
                "Mercedes Benz OM 926 LA   - 210  KW 2200rpm   1120Nm", "Mercedes Benz OM 926 LA   - 240  KW 2500rpm   1300Nm", "MIELEC-Diesel MD 111 P2 LPG     - 141  KW 2000rpm    750Nm", "MMZ  D-260.5 E2-324    - 170  KW 2100rpm    885Nm", "RABA  D 10 UTSLL-190    - 190  KW 1900rpm   1130Nm", "RABA  G 10 UTSLL-190 DE - 190  KW 2100rpm   1130Nm", "Renault  DXi7              - 235  KW 2300rpm   1200Nm", "Renault  GXi9              -  215  KW 2000rpm   1400Nm", "Renault  MGDR 062045 A491  -  186  KW 2100rpm   1000Nm", "Renault  MIDR 062045 F/3   -  152  KW 1900rpm    900Nm", 
                "Renault  MIDR 062045 I/3   -  186  KW 2100rpm    965Nm", "Renault  MIHR 062045 I31   -  186  KW 2100rpm   1020Nm", "SCANIA   DS11 74           -  190  KW 2000rpm   1075Nm", "Shanghai DieseSC8 DK230.1 Q3    -  170  KW 2200rpm    927Nm", "Shanghai DieseSC8 DK250  Q3     -  184  KW 2200rpm    999Nm", "Shanghai Hino JO8E-VA           - 199  KW 2200rpm   1000Nm", "Steyr WD 615.64         - 175  KW 2200rpm   1000Nm", "TEDOM TD 210 AV TA 03   - 210  KW 2000rpm   1200Nm", "TEDOM TG 210 AV TA      - 225  KW 2100rpm   1145Nm", "TEDOM TG 210 AV TA 04   - 210  KW 2000rpm   1200Nm", 
                "Volvo D10               - 250  KW 1900rpm   1700Nm", "Volvo D5 A              - 158  KW 2300rpm    800Nm", "Volvo D7 B 260 EC96     - 191  KW 2200rpm   1100Nm", "Volvo D7 C 250 EC 99    - 184  KW 2200rpm   1050Nm", "Volvo D7 C 275 EC99     - 202  KW 2200rpm   1200Nm", "Volvo D7 C 290 EC 96    - 213  KW 2200rpm   1200Nm", "Volvo D7 C 310 EC 96    - 228  KW 2200rpm   1350Nm", "Volvo D7 E 290          - 213  KW 2100rpm   1200Nm", "Volvo D9 A 300          - 220  KW 1900rpm   1400Nm", "Volvo D9 A 340          - 250  KW 1900rpm   1600Nm", 
                "Volvo D9 B 260          - 191  KW 1900rpm   1100Nm", "Volvo D9 B 310          - 202  KW 2100rpm   1400Nm", "Volvo D9 B 310          - 228  KW 1900rpm   1400Nm", "Volvo D9 B 360          - 231  KW 2100rpm   1600Nm", "Volvo D9 B 360          - 265  KW 1900rpm   1600Nm", "Volvo DH10 A            - 180  KW 2000rpm   1067Nm", "Volvo DH10 A245 EC96    - 180  KW 2000rpm   1050Nm", "Volvo DH10 A340 EC96    - 250  KW 2000rpm   1500Nm", "Volvo DH10 A385 EC96    - 210  KW 2000rpm   1200Nm", "Volvo DH12 D 340        - 250  KW 1900rpm   1734Nm", 
                "Volvo DH12 D 340 EC01   - 250  KW 1800rpm   1700Nm", "Volvo DH12 E 340        - 250  KW 1800rpm   1700Nm", "Volvo G9 A 300          - 202  KW 2100rpm   1400Nm", "Volvo MD 7              - 177  KW 2300rpm    920Nm", "Volvo MD 9              - 265  KW 2100rpm   1600Nm", "Volvo TD 102 KF         - 180  KW 2200rpm   1050Nm", "Weichai WP 10.300 E40     - 221  KW 1900rpm   1390Nm", "Weichai WP 10.300N        - 220  KW 1900rpm   1390Nm", "Weichai WP 10.336         - 247  KW 2200rpm   1250Nm", "Weichai WP 12.270         - 198  KW 1900rpm   1290Nm", 
                "Weichai WP 12.330         - 247  KW 1900rpm   1500Nm", "Weichai WP 12.336N        - 247  KW 1900rpm   1500Nm", "Weichai WT 615.00         - 165  KW 2600rpm    720Nm", "Weichai WT 615Z280 LPG    - 206  KW 2200rpm   1060Nm", "Yuchai YC 6112 ZLQ - 170  KW 2000rpm    950Nm", "Yuchai YC 6112 ZLQ - 200  KW 2300rpm    983Nm", "Yuchai YC 6112 ZQ  - 199  KW 2200rpm   1095Nm", "Yuchai YC 6A240-30 - 150  KW 2300rpm    800Nm", "Yuchai YC 6G230-20 - 170  KW 2000rpm    950Nm", "Yuchai YC 6G240-30 - 177  KW 2200rpm    950Nm", 
                "Yuchai YC 6G240-30 (G600E) - 177  KW 2200rpm    960Nm", "Yuchai YC 6G260N-20 -  191  KW 2300rpm    985Nm", "Yuchai YC 6G270-30  -  199  KW 2200rpm   1080Nm", "Yuchai YC 6G300-20  -  221  KW 2200rpm   1175Nm", "Yuchai YC 6L280-30  -  206  KW 2200rpm   1098Nm", "Yuchai YC 6L310-30  -  227  KW 2200rpm   1200Nm", "Yuchai YC 6L330-20  -  243  KW 2200rpm   1280Nm"
             });
            this.cCBEnginetypeDesignation.Location = new Point(0x165, 0x36);
            this.cCBEnginetypeDesignation.Name = "cCBEnginetypeDesignation";
            this.cCBEnginetypeDesignation.OnlyASCII = true;
            this.cCBEnginetypeDesignation.Size = new Size(220, 0x15);
            this.cCBEnginetypeDesignation.TabIndex = 0x20;
            this.cCBEnginemanufacturer.FormattingEnabled = true;
            this.cCBEnginemanufacturer.Items.AddRange(new object[] { 
                "ADE", "ANDORIA", "Autodisel", "Caterpillar", "Cummins", "DAF", "Daimler Chrysler", "Detroit Diesel", "DEUTZ", "Elpro", "Ford", "FT", "Gardner", "HINO", "Hyundai", "IDEM", 
                "ISUZU", "IVECO", "JaMZ", "Jaroslawl", "John Deere", "Kamaz", "KHD", "KHD/MWM", "KIA", "Kirloskar Cummins", "LEYLAND", "LIAZ", "MAN", "Mercedes Benz", "RABA", "Renault", 
                "Shanghai Diesel", "Steyr", "Volvo", "Weichei", "WeiFang Diesel", "Yuchai"
             });
            this.cCBEnginemanufacturer.Location = new Point(0x165, 0x1b);
            this.cCBEnginemanufacturer.Name = "cCBEnginemanufacturer";
            this.cCBEnginemanufacturer.OnlyASCII = true;
            this.cCBEnginemanufacturer.Size = new Size(220, 0x15);
            this.cCBEnginemanufacturer.TabIndex = 0x1f;
            this.CLExhaustEmissionStandard.BackColor = Color.Transparent;
            this.CLExhaustEmissionStandard.Font = new Font("Tahoma", 8.25f);
            this.CLExhaustEmissionStandard.ForeColor = Color.Black;
            this.CLExhaustEmissionStandard.Location = new Point(6, 0xd9);
            this.CLExhaustEmissionStandard.Name = "CLExhaustEmissionStandard";
            this.CLExhaustEmissionStandard.RightToLeft = RightToLeft.Yes;
            this.CLExhaustEmissionStandard.Size = new Size(0x14f, 15);
            this.CLExhaustEmissionStandard.TabIndex = 12;
            this.CLExhaustEmissionStandard.Text = "Exhaust";
            this.CLExhaustEmissionStandard.TextAlign = ContentAlignment.MiddleRight;
            this.CLEngineCyclinderNR.BackColor = Color.Transparent;
            this.CLEngineCyclinderNR.Font = new Font("Tahoma", 8.25f);
            this.CLEngineCyclinderNR.ForeColor = Color.Black;
            this.CLEngineCyclinderNR.Location = new Point(6, 190);
            this.CLEngineCyclinderNR.Name = "CLEngineCyclinderNR";
            this.CLEngineCyclinderNR.RightToLeft = RightToLeft.Yes;
            this.CLEngineCyclinderNR.Size = new Size(0x14f, 15);
            this.CLEngineCyclinderNR.TabIndex = 11;
            this.CLEngineCyclinderNR.Text = "zylinderzahl";
            this.CLEngineCyclinderNR.TextAlign = ContentAlignment.MiddleRight;
            this.CLEngineCubicCapacity.BackColor = Color.Transparent;
            this.CLEngineCubicCapacity.Font = new Font("Tahoma", 8.25f);
            this.CLEngineCubicCapacity.ForeColor = Color.Black;
            this.CLEngineCubicCapacity.Location = new Point(3, 0xa3);
            this.CLEngineCubicCapacity.Name = "CLEngineCubicCapacity";
            this.CLEngineCubicCapacity.RightToLeft = RightToLeft.Yes;
            this.CLEngineCubicCapacity.Size = new Size(0x14f, 15);
            this.CLEngineCubicCapacity.TabIndex = 10;
            this.CLEngineCubicCapacity.Text = "Cubic Cabacity";
            this.CLEngineCubicCapacity.TextAlign = ContentAlignment.MiddleRight;
            this.CLEngineNominalSpeed.BackColor = Color.Transparent;
            this.CLEngineNominalSpeed.Font = new Font("Tahoma", 8.25f);
            this.CLEngineNominalSpeed.ForeColor = Color.Black;
            this.CLEngineNominalSpeed.Location = new Point(6, 0x88);
            this.CLEngineNominalSpeed.Name = "CLEngineNominalSpeed";
            this.CLEngineNominalSpeed.RightToLeft = RightToLeft.Yes;
            this.CLEngineNominalSpeed.Size = new Size(0x14f, 15);
            this.CLEngineNominalSpeed.TabIndex = 9;
            this.CLEngineNominalSpeed.Text = "Nominal Speed";
            this.CLEngineNominalSpeed.TextAlign = ContentAlignment.MiddleRight;
            this.CLEnginePower.BackColor = Color.Transparent;
            this.CLEnginePower.Font = new Font("Tahoma", 8.25f);
            this.CLEnginePower.ForeColor = Color.Black;
            this.CLEnginePower.Location = new Point(6, 0x6d);
            this.CLEnginePower.Name = "CLEnginePower";
            this.CLEnginePower.RightToLeft = RightToLeft.Yes;
            this.CLEnginePower.Size = new Size(0x14f, 15);
            this.CLEnginePower.TabIndex = 8;
            this.CLEnginePower.Text = "Power";
            this.CLEnginePower.TextAlign = ContentAlignment.MiddleRight;
            this.CLEngineMaxTorque.BackColor = Color.Transparent;
            this.CLEngineMaxTorque.Font = new Font("Tahoma", 8.25f);
            this.CLEngineMaxTorque.ForeColor = Color.Black;
            this.CLEngineMaxTorque.Location = new Point(6, 0x52);
            this.CLEngineMaxTorque.Name = "CLEngineMaxTorque";
            this.CLEngineMaxTorque.RightToLeft = RightToLeft.Yes;
            this.CLEngineMaxTorque.Size = new Size(0x14f, 15);
            this.CLEngineMaxTorque.TabIndex = 7;
            this.CLEngineMaxTorque.Text = "maximales Drehmoment";
            this.CLEngineMaxTorque.TextAlign = ContentAlignment.MiddleRight;
            this.CLEngineTypeDesignation.BackColor = Color.Transparent;
            this.CLEngineTypeDesignation.Font = new Font("Tahoma", 8.25f);
            this.CLEngineTypeDesignation.ForeColor = Color.Black;
            this.CLEngineTypeDesignation.Location = new Point(6, 0x38);
            this.CLEngineTypeDesignation.Name = "CLEngineTypeDesignation";
            this.CLEngineTypeDesignation.RightToLeft = RightToLeft.Yes;
            this.CLEngineTypeDesignation.Size = new Size(0x14f, 15);
            this.CLEngineTypeDesignation.TabIndex = 6;
            this.CLEngineTypeDesignation.Text = "MotorTyp";
            this.CLEngineTypeDesignation.TextAlign = ContentAlignment.MiddleRight;
            this.CLEngineManufacturer.BackColor = Color.Transparent;
            this.CLEngineManufacturer.Font = new Font("Tahoma", 8.25f);
            this.CLEngineManufacturer.ForeColor = Color.Black;
            this.CLEngineManufacturer.Location = new Point(6, 0x1d);
            this.CLEngineManufacturer.Name = "CLEngineManufacturer";
            this.CLEngineManufacturer.RightToLeft = RightToLeft.Yes;
            this.CLEngineManufacturer.Size = new Size(0x14f, 15);
            this.CLEngineManufacturer.TabIndex = 5;
            this.CLEngineManufacturer.Text = "Motor Hersteller";
            this.CLEngineManufacturer.TextAlign = ContentAlignment.MiddleRight;
            this.tabPageTransmission.AutoScroll = true;
            this.tabPageTransmission.BackgroundImage = (Image) resources.GetObject("tabPageTransmission.BackgroundImage");
            this.tabPageTransmission.BackgroundImageLayout = ImageLayout.Stretch;
            this.tabPageTransmission.Controls.Add(this.cCBTRansmissionOilTypLong);
            this.tabPageTransmission.Controls.Add(this.cCBTranmsiionOilManufacturerLong);
            this.tabPageTransmission.Controls.Add(this.cCBTransmissionoilTypNormal);
            this.tabPageTransmission.Controls.Add(this.cCBTRansmissionOilManufacturerNormal);
            this.tabPageTransmission.Controls.Add(this.panel4);
            this.tabPageTransmission.Controls.Add(this.cTBTRansmissionVersion);
            this.tabPageTransmission.Controls.Add(this.cTBTransmissionTypeText);
            this.tabPageTransmission.Controls.Add(this.cTBTransmissionSerialNr);
            this.tabPageTransmission.Controls.Add(this.cCBTransmissionModel);
            this.tabPageTransmission.Controls.Add(this.cCBTransmissiontype);
            this.tabPageTransmission.Controls.Add(this.CLTransmissionVersion);
            this.tabPageTransmission.Controls.Add(this.CLTransmissionOilManufacturerLong);
            this.tabPageTransmission.Controls.Add(this.CLTransmissionOilTypLong);
            this.tabPageTransmission.Controls.Add(this.CLTransmissionOilTypNormal);
            this.tabPageTransmission.Controls.Add(this.CLTransmissionOilManufacturerNormal);
            this.tabPageTransmission.Controls.Add(this.CLTransmissiontypeText);
            this.tabPageTransmission.Controls.Add(this.CLTransmissionModel);
            this.tabPageTransmission.Controls.Add(this.CLTransmissionType);
            this.tabPageTransmission.Controls.Add(this.CLTransmissionSerialNR);
            this.tabPageTransmission.Location = new Point(4, 0x23);
            this.tabPageTransmission.Name = "tabPageTransmission";
            this.tabPageTransmission.Padding = new Padding(3);
            this.tabPageTransmission.Size = new Size(780, 422);
            this.tabPageTransmission.TabIndex = 2;
            this.tabPageTransmission.Text = "Transmission";
            this.tabPageTransmission.UseVisualStyleBackColor = true;
            this.cCBTRansmissionOilTypLong.FormattingEnabled = true;
            this.cCBTRansmissionOilTypLong.Items.AddRange(new object[] { 
                "Agip ATF II E", "Amsoil ATF", "ATF LT 71141", "ATF Synth", "ATF-S II (E 25112)", "ATF-SLT-Fluid", "Autran LTF", "Avia Fluid ATF 92 S", "Avia Fluid ATF 92 S", "BP Autran Syn 295 (G-36746)", 
                "Castrol Transmax Z", "Castrol TransSynd (G-34010)", "CEPSA ATF SYNTHETIC", "Deafluid S", "Elfmatic G2 Syn (E-25116)", "Finamatic S 6726", "Fuchs TITAN ATF 5000 SL", "Getriebeöl ATF E-S", "Ginouves York 886", "Gulf ATF Synthetic", 
                "Hipol ATF II E", "INA ATF Ekstra", "Leprinxol Multi Fluid S", "Madit Automatic II E", "Mobil ATF SHC", "Mol ATF Synt", "Motorex ATF IIE Synthetic", "OMV ATF-S", "Optisyn ATF (E-25112)", "Pakelo Auxon II E", 
                "Panolin ATF Synth", "Petro-Canada ATF (H-36007)", "Q8 Auto 14 Synthetic", "Q8 Auto 15 ED", "Repsol Matic Sintetico (E-25112)", "Shell ATF XS", "Shell Donax TX (F-30162)", "Shell Donax TX (G-32003)", "Shell Donax TX (G-34077)", "Sintofluid III MTA (H-36310)", 
                "Statoil Syntomatic", "Statoil TransWay S DX II", "Sunamatic 154 S", "Teboil Fluid ES-MAX (E-25112)", "Texamatic S (E-25453)", "Total Fluide Syn FE (E-25218)", "Tutela Truck ATF 90", "Unil Matic S", "Valvoline SynPower ATF", "Veedol ATF Unitrans Z", 
                "Wintershall ATF Dexron S"
             });
            this.cCBTRansmissionOilTypLong.Location = new Point(0x165, 0xf3);
            this.cCBTRansmissionOilTypLong.Name = "cCBTRansmissionOilTypLong";
            this.cCBTRansmissionOilTypLong.OnlyASCII = true;
            this.cCBTRansmissionOilTypLong.Size = new Size(220, 0x15);
            this.cCBTRansmissionOilTypLong.TabIndex = 30;
            this.cCBTranmsiionOilManufacturerLong.FormattingEnabled = true;
        }
    }
}
