namespace VALLAREX.IxmeRio
{
    partial class ServiceDataWindow
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceDataWindow));
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel5.Location = new System.Drawing.Point(637, 270);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(137, 144);
            this.panel5.TabIndex = 41;
            // 
            // cTBCustomerWarrantyCode
            // 
            this.cTBCustomerWarrantyCode.BackColor = System.Drawing.Color.White;
            this.cTBCustomerWarrantyCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBCustomerWarrantyCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBCustomerWarrantyCode.ForeColor = System.Drawing.Color.Black;
            this.cTBCustomerWarrantyCode.Location = new System.Drawing.Point(357, 270);
            this.cTBCustomerWarrantyCode.Name = "cTBCustomerWarrantyCode";
            this.cTBCustomerWarrantyCode.OnlyASCII = true;
            this.cTBCustomerWarrantyCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBCustomerWarrantyCode.ShortcutsEnabled = false;
            this.cTBCustomerWarrantyCode.Size = new System.Drawing.Size(220, 21);
            this.cTBCustomerWarrantyCode.TabIndex = 32;
            // 
            // cTBCustomerRegistrationNr
            // 
            this.cTBCustomerRegistrationNr.BackColor = System.Drawing.Color.White;
            this.cTBCustomerRegistrationNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBCustomerRegistrationNr.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBCustomerRegistrationNr.ForeColor = System.Drawing.Color.Black;
            this.cTBCustomerRegistrationNr.Location = new System.Drawing.Point(357, 243);
            this.cTBCustomerRegistrationNr.Name = "cTBCustomerRegistrationNr";
            this.cTBCustomerRegistrationNr.OnlyASCII = true;
            this.cTBCustomerRegistrationNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBCustomerRegistrationNr.ShortcutsEnabled = false;
            this.cTBCustomerRegistrationNr.Size = new System.Drawing.Size(220, 21);
            this.cTBCustomerRegistrationNr.TabIndex = 31;
            // 
            // cTBCustomerDepot
            // 
            this.cTBCustomerDepot.BackColor = System.Drawing.Color.White;
            this.cTBCustomerDepot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBCustomerDepot.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBCustomerDepot.ForeColor = System.Drawing.Color.Black;
            this.cTBCustomerDepot.Location = new System.Drawing.Point(357, 216);
            this.cTBCustomerDepot.Name = "cTBCustomerDepot";
            this.cTBCustomerDepot.OnlyASCII = true;
            this.cTBCustomerDepot.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBCustomerDepot.ShortcutsEnabled = false;
            this.cTBCustomerDepot.Size = new System.Drawing.Size(220, 21);
            this.cTBCustomerDepot.TabIndex = 30;
            // 
            // cTBCustomerBusNr
            // 
            this.cTBCustomerBusNr.BackColor = System.Drawing.Color.White;
            this.cTBCustomerBusNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBCustomerBusNr.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBCustomerBusNr.ForeColor = System.Drawing.Color.Black;
            this.cTBCustomerBusNr.Location = new System.Drawing.Point(357, 189);
            this.cTBCustomerBusNr.Name = "cTBCustomerBusNr";
            this.cTBCustomerBusNr.OnlyASCII = true;
            this.cTBCustomerBusNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBCustomerBusNr.ShortcutsEnabled = false;
            this.cTBCustomerBusNr.Size = new System.Drawing.Size(220, 21);
            this.cTBCustomerBusNr.TabIndex = 29;
            // 
            // cTBCustomerMail
            // 
            this.cTBCustomerMail.BackColor = System.Drawing.Color.White;
            this.cTBCustomerMail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBCustomerMail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBCustomerMail.ForeColor = System.Drawing.Color.Black;
            this.cTBCustomerMail.Location = new System.Drawing.Point(357, 162);
            this.cTBCustomerMail.Name = "cTBCustomerMail";
            this.cTBCustomerMail.OnlyASCII = true;
            this.cTBCustomerMail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBCustomerMail.ShortcutsEnabled = false;
            this.cTBCustomerMail.Size = new System.Drawing.Size(220, 21);
            this.cTBCustomerMail.TabIndex = 28;
            // 
            // cTBCustomerPhone
            // 
            this.cTBCustomerPhone.BackColor = System.Drawing.Color.White;
            this.cTBCustomerPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBCustomerPhone.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBCustomerPhone.ForeColor = System.Drawing.Color.Black;
            this.cTBCustomerPhone.Location = new System.Drawing.Point(357, 135);
            this.cTBCustomerPhone.Name = "cTBCustomerPhone";
            this.cTBCustomerPhone.OnlyASCII = true;
            this.cTBCustomerPhone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBCustomerPhone.ShortcutsEnabled = false;
            this.cTBCustomerPhone.Size = new System.Drawing.Size(220, 21);
            this.cTBCustomerPhone.TabIndex = 27;
            // 
            // cTBCustomerContact
            // 
            this.cTBCustomerContact.BackColor = System.Drawing.Color.White;
            this.cTBCustomerContact.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBCustomerContact.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBCustomerContact.ForeColor = System.Drawing.Color.Black;
            this.cTBCustomerContact.Location = new System.Drawing.Point(357, 108);
            this.cTBCustomerContact.Name = "cTBCustomerContact";
            this.cTBCustomerContact.OnlyASCII = true;
            this.cTBCustomerContact.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBCustomerContact.ShortcutsEnabled = false;
            this.cTBCustomerContact.Size = new System.Drawing.Size(220, 21);
            this.cTBCustomerContact.TabIndex = 26;
            // 
            // cTBCustomerTown
            // 
            this.cTBCustomerTown.BackColor = System.Drawing.Color.White;
            this.cTBCustomerTown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBCustomerTown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBCustomerTown.ForeColor = System.Drawing.Color.Black;
            this.cTBCustomerTown.Location = new System.Drawing.Point(357, 81);
            this.cTBCustomerTown.Name = "cTBCustomerTown";
            this.cTBCustomerTown.OnlyASCII = true;
            this.cTBCustomerTown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBCustomerTown.ShortcutsEnabled = false;
            this.cTBCustomerTown.Size = new System.Drawing.Size(220, 21);
            this.cTBCustomerTown.TabIndex = 25;
            // 
            // cTBCustomer
            // 
            this.cTBCustomer.BackColor = System.Drawing.Color.White;
            this.cTBCustomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBCustomer.ForeColor = System.Drawing.Color.Black;
            this.cTBCustomer.Location = new System.Drawing.Point(357, 27);
            this.cTBCustomer.Name = "cTBCustomer";
            this.cTBCustomer.OnlyASCII = true;
            this.cTBCustomer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBCustomer.ShortcutsEnabled = false;
            this.cTBCustomer.Size = new System.Drawing.Size(220, 21);
            this.cTBCustomer.TabIndex = 23;
            // 
            // cCBCustomerCountry
            // 
            this.cCBCustomerCountry.FormattingEnabled = true;
            this.cCBCustomerCountry.Items.AddRange(new object[] {
            "AFGHANISTAN",
            "ALBANIA",
            "ALGERIA",
            "ANDORRA",
            "ANGOLA",
            "ANGUILLA",
            "ANTARCTICA",
            "ANTIGUA AND BARBUDA",
            "ARGENTINA",
            "ARMENIA",
            "ARUBA",
            "AUSTRALIA",
            "AUSTRIA",
            "AZERBAIJAN",
            "BAHAMAS",
            "BAHRAIN",
            "BANGLADESH",
            "BARBADOS",
            "BELARUS",
            "BELGIUM",
            "BELIZE",
            "BENIN",
            "BERMUDA",
            "BHUTAN",
            "BOLIVIA",
            "BOSNIA AND HERZEGOVINA",
            "BOTSWANA",
            "BOUVET ISLAND",
            "BRAZIL",
            "BRITISH INDIAN OCEAN TERRITORY",
            "BRUNEI DARUSSALAM",
            "BULGARIA",
            "BURKINA FASO",
            "BURUNDI",
            "CAMBODIA",
            "CAMEROON",
            "CANADA",
            "CAPE VERDE",
            "CAYMAN ISLANDS",
            "CENTRAL AFRICAN REPUBLIC",
            "CHAD",
            "CHILE",
            "CHINA",
            "CHRISTMAS ISLAND",
            "COCOS (KEELING) ISLANDS",
            "COLOMBIA",
            "COMOROS",
            "CONGO",
            "CONGO, THE DEMOCRATIC REPUBLIC OF ",
            "COSTA RICA",
            "COTE D\'IVOIRE",
            "CROATIA",
            "CUBA",
            "CYPRUS",
            "CZECH REPUBLIC",
            "DENMARK",
            "DJIBOUTI",
            "DOMINICA",
            "DOMINICAN REPUBLIC",
            "ECUADOR",
            "EGYPT",
            "EL SALVADOR",
            "EQUATORIAL GUINEA",
            "ERITREA",
            "ESTONIA",
            "ETHIOPIA",
            "FALKLAND ISLANDS (MALVINAS)",
            "FAROE ISLANDS",
            "FIJI",
            "FINLAND",
            "FRANCE",
            "FRENCH GUIANA",
            "FRENCH POLYNESIA",
            "FRENCH SOUTHERN TERRITORIES",
            "GABON",
            "GAMBIA",
            "GEORGIA",
            "GERMANY",
            "GHANA",
            "GIBRALTAR",
            "GREECE",
            "GREENLAND",
            "GRENADA",
            "GUADELOUPE",
            "GUAM",
            "GUATEMALA",
            "GUINEA",
            "GUINEA-BISSAU",
            "GUYANA",
            "HAITI",
            "HEARD ISLAND AND MCDONALD ISLANDS",
            "HOLY SEE (VATICAN CITY STATE)",
            "HONDURAS",
            "HONG KONG",
            "HUNGARY",
            "ICELAND",
            "INDIA",
            "INDONESIA",
            "IRAN, ISLAMIC REPUBLIC OF",
            "IRAQ",
            "IRELAND",
            "ISRAEL",
            "ITALY",
            "JAMAICA",
            "JAPAN",
            "JORDAN",
            "KAZAKHSTAN",
            "KENYA",
            "KIRIBATI",
            "KOREA, DEMOCRATIC PEOPLE\'S REPUBLIC OF",
            "KOREA, REPUBLIC OF",
            "KUWAIT",
            "KYRGYZSTAN",
            "LAO PEOPLE\'S DEMOCRATIC REPUBLIC",
            "LATVIA",
            "LEBANON",
            "LESOTHO",
            "LIBERIA",
            "LIBYAN ARAB JAMAHIRIYA",
            "LIECHTENSTEIN",
            "LITHUANIA",
            "LUXEMBOURG",
            "MACAO",
            "MACEDONIA",
            "MADAGASCAR",
            "MALAWI",
            "MALAYSIA",
            "MALDIVES",
            "MALI",
            "MALTA",
            "MARSHALL ISLANDS",
            "MARTINIQUE",
            "MAURITANIA",
            "MAURITIUS",
            "MAYOTTE",
            "MEXICO",
            "MONACO",
            "MONGOLIA",
            "MONTSERRAT",
            "MOROCCO",
            "MOZAMBIQUE",
            "MYANMAR",
            "NAMIBIA",
            "NAURU",
            "NEPAL",
            "NETHERLANDS",
            "NETHERLANDS ANTILLES",
            "NEW CALEDONIA",
            "NEW ZEALAND",
            "NICARAGUA",
            "NIGER",
            "NIGERIA",
            "NIUE",
            "NORFOLK ISLAND",
            "NORTHERN MARIANA ISLANDS",
            "NORWAY",
            "OMAN",
            "PAKISTAN",
            "PALAU",
            "PANAMA",
            "PAPUA NEW GUINEA",
            "PARAGUAY",
            "PERU",
            "PHILIPPINES",
            "PITCAIRN",
            "POLAND",
            "PORTUGAL",
            "PUERTO RICO",
            "QATAR",
            "REUNION",
            "ROMANIA",
            "RUSSIAN FEDERATION",
            "RWANDA",
            "SAINT HELENA",
            "SAINT KITTS AND NEVIS",
            "SAINT LUCIA",
            "SAINT PIERRE AND MIQUELON",
            "SAINT VINCENT AND THE GRENADINES",
            "SAMOA",
            "SAN MARINO",
            "SAO TOME AND PRINCIPE",
            "SAUDI ARABIA",
            "SENEGAL",
            "SERBIA AND MONTENEGRO",
            "SEYCHELLES",
            "SIERRA LEONE",
            "SINGAPORE",
            "SLOVAKIA",
            "SLOVENIA",
            "SOLOMON ISLANDS",
            "SOMALIA",
            "SOUTH AFRICA",
            "SOUTH GEORGIA AND THE SOUTH SANDWICH ISLANDS",
            "SPAIN",
            "SRI LANKA",
            "SUDAN",
            "SURINAME",
            "SVALBARD AND JAN MAYEN",
            "SWAZILAND",
            "SWEDEN",
            "SWITZERLAND",
            "SYRIAN ARAB REPUBLIC",
            "TAIWAN",
            "TAJIKISTAN",
            "TANZANIA",
            "THAILAND",
            "TIMOR-LESTE",
            "TOGO",
            "TOKELAU",
            "TONGA",
            "TRINIDAD AND TOBAGO",
            "TUNISIA",
            "TURKEY",
            "TURKMENISTAN",
            "TURKS AND CAICOS ISLANDS",
            "TUVALU",
            "UGANDA",
            "UKRAINE",
            "UNITED ARAB EMIRATES",
            "UNITED KINGDOM",
            "UNITED STATES",
            "UNITED STATES MINOR OUTLYING ISLANDS",
            "URUGUAY",
            "UZBEKISTAN",
            "VANUATU",
            "VENEZUELA",
            "VIETNAM",
            "WALLIS AND FUTUNA",
            "WESTERN SAHARA",
            "YEMEN",
            "ZAMBIA",
            "ZIMBABWE"});
            this.cCBCustomerCountry.Location = new System.Drawing.Point(357, 54);
            this.cCBCustomerCountry.Name = "cCBCustomerCountry";
            this.cCBCustomerCountry.OnlyASCII = true;
            this.cCBCustomerCountry.Size = new System.Drawing.Size(220, 21);
            this.cCBCustomerCountry.TabIndex = 24;
            // 
            // CLCustomerWarrantyCode
            // 
            this.CLCustomerWarrantyCode.BackColor = System.Drawing.Color.Transparent;
            this.CLCustomerWarrantyCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CLCustomerWarrantyCode.ForeColor = System.Drawing.Color.Black;
            this.CLCustomerWarrantyCode.Location = new System.Drawing.Point(6, 271);
            this.CLCustomerWarrantyCode.Name = "CLCustomerWarrantyCode";
            this.CLCustomerWarrantyCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CLCustomerWarrantyCode.Size = new System.Drawing.Size(335, 15);
            this.CLCustomerWarrantyCode.TabIndex = 16;
            this.CLCustomerWarrantyCode.Text = "Warrantycode";
            this.CLCustomerWarrantyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CLCustomerRegistrationNr
            // 
            this.CLCustomerRegistrationNr.BackColor = System.Drawing.Color.Transparent;
            this.CLCustomerRegistrationNr.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CLCustomerRegistrationNr.ForeColor = System.Drawing.Color.Black;
            this.CLCustomerRegistrationNr.Location = new System.Drawing.Point(6, 244);
            this.CLCustomerRegistrationNr.Name = "CLCustomerRegistrationNr";
            this.CLCustomerRegistrationNr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CLCustomerRegistrationNr.Size = new System.Drawing.Size(335, 15);
            this.CLCustomerRegistrationNr.TabIndex = 15;
            this.CLCustomerRegistrationNr.Text = "Registration Number";
            this.CLCustomerRegistrationNr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CLCustomerDepot
            // 
            this.CLCustomerDepot.BackColor = System.Drawing.Color.Transparent;
            this.CLCustomerDepot.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CLCustomerDepot.ForeColor = System.Drawing.Color.Black;
            this.CLCustomerDepot.Location = new System.Drawing.Point(6, 217);
            this.CLCustomerDepot.Name = "CLCustomerDepot";
            this.CLCustomerDepot.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CLCustomerDepot.Size = new System.Drawing.Size(335, 15);
            this.CLCustomerDepot.TabIndex = 14;
            this.CLCustomerDepot.Text = "Depot";
            this.CLCustomerDepot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CLCustomerBusNr
            // 
            this.CLCustomerBusNr.BackColor = System.Drawing.Color.Transparent;
            this.CLCustomerBusNr.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CLCustomerBusNr.ForeColor = System.Drawing.Color.Black;
            this.CLCustomerBusNr.Location = new System.Drawing.Point(6, 190);
            this.CLCustomerBusNr.Name = "CLCustomerBusNr";
            this.CLCustomerBusNr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CLCustomerBusNr.Size = new System.Drawing.Size(335, 15);
            this.CLCustomerBusNr.TabIndex = 13;
            this.CLCustomerBusNr.Text = "Bus NR";
            this.CLCustomerBusNr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CLCustomerMail
            // 
            this.CLCustomerMail.BackColor = System.Drawing.Color.Transparent;
            this.CLCustomerMail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CLCustomerMail.ForeColor = System.Drawing.Color.Black;
            this.CLCustomerMail.Location = new System.Drawing.Point(6, 163);
            this.CLCustomerMail.Name = "CLCustomerMail";
            this.CLCustomerMail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CLCustomerMail.Size = new System.Drawing.Size(335, 15);
            this.CLCustomerMail.TabIndex = 12;
            this.CLCustomerMail.Text = "Mail";
            this.CLCustomerMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CLCustomerPhone
            // 
            this.CLCustomerPhone.BackColor = System.Drawing.Color.Transparent;
            this.CLCustomerPhone.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CLCustomerPhone.ForeColor = System.Drawing.Color.Black;
            this.CLCustomerPhone.Location = new System.Drawing.Point(6, 136);
            this.CLCustomerPhone.Name = "CLCustomerPhone";
            this.CLCustomerPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CLCustomerPhone.Size = new System.Drawing.Size(335, 15);
            this.CLCustomerPhone.TabIndex = 11;
            this.CLCustomerPhone.Text = "Phone";
            this.CLCustomerPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LCustomerCL
            // 
            this.LCustomerCL.BackColor = System.Drawing.Color.Transparent;
            this.LCustomerCL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LCustomerCL.ForeColor = System.Drawing.Color.Black;
            this.LCustomerCL.Location = new System.Drawing.Point(6, 109);
            this.LCustomerCL.Name = "LCustomerCL";
            this.LCustomerCL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LCustomerCL.Size = new System.Drawing.Size(335, 15);
            this.LCustomerCL.TabIndex = 10;
            this.LCustomerCL.Text = "Contact";
            this.LCustomerCL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CLCustomerTown
            // 
            this.CLCustomerTown.BackColor = System.Drawing.Color.Transparent;
            this.CLCustomerTown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CLCustomerTown.ForeColor = System.Drawing.Color.Black;
            this.CLCustomerTown.Location = new System.Drawing.Point(6, 82);
            this.CLCustomerTown.Name = "CLCustomerTown";
            this.CLCustomerTown.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CLCustomerTown.Size = new System.Drawing.Size(335, 15);
            this.CLCustomerTown.TabIndex = 9;
            this.CLCustomerTown.Text = "Town";
            this.CLCustomerTown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CLCustomerCountry
            // 
            this.CLCustomerCountry.BackColor = System.Drawing.Color.Transparent;
            this.CLCustomerCountry.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CLCustomerCountry.ForeColor = System.Drawing.Color.Black;
            this.CLCustomerCountry.Location = new System.Drawing.Point(6, 56);
            this.CLCustomerCountry.Name = "CLCustomerCountry";
            this.CLCustomerCountry.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CLCustomerCountry.Size = new System.Drawing.Size(335, 15);
            this.CLCustomerCountry.TabIndex = 8;
            this.CLCustomerCountry.Text = "Country";
            this.CLCustomerCountry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CLCustomer
            // 
            this.CLCustomer.BackColor = System.Drawing.Color.Transparent;
            this.CLCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CLCustomer.ForeColor = System.Drawing.Color.Black;
            this.CLCustomer.Location = new System.Drawing.Point(6, 29);
            this.CLCustomer.Name = "CLCustomer";
            this.CLCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CLCustomer.Size = new System.Drawing.Size(335, 15);
            this.CLCustomer.TabIndex = 7;
            this.CLCustomer.Text = "Customer";
            this.CLCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageService
            // 
            this.tabPageService.AutoScroll = true;
            this.tabPageService.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageService.BackgroundImage")));
            this.tabPageService.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPageService.Controls.Add(this.customLabel1);
            this.tabPageService.Controls.Add(this.cTBServiceGPRSNr);
            this.tabPageService.Controls.Add(this.cTBServiceComment);
            this.tabPageService.Controls.Add(this.cTBServiceLocationDiag);
            this.tabPageService.Controls.Add(this.cTBServiceLocationECU);
            this.tabPageService.Controls.Add(this.cTBServiceMail);
            this.tabPageService.Controls.Add(this.cTBServicePhone);
            this.tabPageService.Controls.Add(this.cTBServiceEditor);
            this.tabPageService.Controls.Add(this.cTBServiceProvider);
            this.tabPageService.Controls.Add(this.panel6);
            this.tabPageService.Controls.Add(this.CLServiceComment);
            this.tabPageService.Controls.Add(this.CLServiceLocationDiagnosisPlug);
            this.tabPageService.Controls.Add(this.CLServiceLocationControlUnit);
            this.tabPageService.Controls.Add(this.CLServiceMail);
            this.tabPageService.Controls.Add(this.CLServicePhone);
            this.tabPageService.Controls.Add(this.CLServiceEditor);
            this.tabPageService.Controls.Add(this.CLServiceProvider);
            this.tabPageService.Location = new System.Drawing.Point(4, 35);
            this.tabPageService.Name = "tabPageService";
            this.tabPageService.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageService.Size = new System.Drawing.Size(780, 422);
            this.tabPageService.TabIndex = 4;
            this.tabPageService.Text = "?_Service";
            this.tabPageService.UseVisualStyleBackColor = true;
            // 
            // customLabel1
            // 
            this.customLabel1.BackColor = System.Drawing.Color.Transparent;
            this.customLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customLabel1.ForeColor = System.Drawing.Color.Black;
            this.customLabel1.Location = new System.Drawing.Point(6, 190);
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customLabel1.Size = new System.Drawing.Size(335, 15);
            this.customLabel1.TabIndex = 44;
            this.customLabel1.Text = "GPRS-Modem phone number";
            this.customLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cTBServiceGPRSNr
            // 
            this.cTBServiceGPRSNr.BackColor = System.Drawing.Color.White;
            this.cTBServiceGPRSNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBServiceGPRSNr.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBServiceGPRSNr.ForeColor = System.Drawing.Color.Black;
            this.cTBServiceGPRSNr.Location = new System.Drawing.Point(357, 189);
            this.cTBServiceGPRSNr.Name = "cTBServiceGPRSNr";
            this.cTBServiceGPRSNr.OnlyASCII = true;
            this.cTBServiceGPRSNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBServiceGPRSNr.ShortcutsEnabled = false;
            this.cTBServiceGPRSNr.Size = new System.Drawing.Size(220, 21);
            this.cTBServiceGPRSNr.TabIndex = 43;
            // 
            // cTBServiceComment
            // 
            this.cTBServiceComment.BackColor = System.Drawing.Color.White;
            this.cTBServiceComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBServiceComment.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBServiceComment.ForeColor = System.Drawing.Color.Black;
            this.cTBServiceComment.Location = new System.Drawing.Point(357, 218);
            this.cTBServiceComment.Multiline = true;
            this.cTBServiceComment.Name = "cTBServiceComment";
            this.cTBServiceComment.OnlyASCII = true;
            this.cTBServiceComment.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBServiceComment.ShortcutsEnabled = false;
            this.cTBServiceComment.Size = new System.Drawing.Size(220, 186);
            this.cTBServiceComment.TabIndex = 30;
            // 
            // cTBServiceLocationDiag
            // 
            this.cTBServiceLocationDiag.BackColor = System.Drawing.Color.White;
            this.cTBServiceLocationDiag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBServiceLocationDiag.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBServiceLocationDiag.ForeColor = System.Drawing.Color.Black;
            this.cTBServiceLocationDiag.Location = new System.Drawing.Point(357, 162);
            this.cTBServiceLocationDiag.Name = "cTBServiceLocationDiag";
            this.cTBServiceLocationDiag.OnlyASCII = true;
            this.cTBServiceLocationDiag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBServiceLocationDiag.ShortcutsEnabled = false;
            this.cTBServiceLocationDiag.Size = new System.Drawing.Size(220, 21);
            this.cTBServiceLocationDiag.TabIndex = 29;
            // 
            // cTBServiceLocationECU
            // 
            this.cTBServiceLocationECU.BackColor = System.Drawing.Color.White;
            this.cTBServiceLocationECU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBServiceLocationECU.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBServiceLocationECU.ForeColor = System.Drawing.Color.Black;
            this.cTBServiceLocationECU.Location = new System.Drawing.Point(357, 135);
            this.cTBServiceLocationECU.Name = "cTBServiceLocationECU";
            this.cTBServiceLocationECU.OnlyASCII = true;
            this.cTBServiceLocationECU.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBServiceLocationECU.ShortcutsEnabled = false;
            this.cTBServiceLocationECU.Size = new System.Drawing.Size(220, 21);
            this.cTBServiceLocationECU.TabIndex = 28;
            // 
            // cTBServiceMail
            // 
            this.cTBServiceMail.BackColor = System.Drawing.Color.LightGray;
            this.cTBServiceMail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBServiceMail.Enabled = false;
            this.cTBServiceMail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBServiceMail.ForeColor = System.Drawing.Color.Black;
            this.cTBServiceMail.Location = new System.Drawing.Point(357, 108);
            this.cTBServiceMail.Name = "cTBServiceMail";
            this.cTBServiceMail.OnlyASCII = true;
            this.cTBServiceMail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBServiceMail.ShortcutsEnabled = false;
            this.cTBServiceMail.Size = new System.Drawing.Size(220, 21);
            this.cTBServiceMail.TabIndex = 27;
            // 
            // cTBServicePhone
            // 
            this.cTBServicePhone.BackColor = System.Drawing.Color.LightGray;
            this.cTBServicePhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBServicePhone.Enabled = false;
            this.cTBServicePhone.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBServicePhone.ForeColor = System.Drawing.Color.Black;
            this.cTBServicePhone.Location = new System.Drawing.Point(357, 81);
            this.cTBServicePhone.Name = "cTBServicePhone";
            this.cTBServicePhone.OnlyASCII = true;
            this.cTBServicePhone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBServicePhone.ShortcutsEnabled = false;
            this.cTBServicePhone.Size = new System.Drawing.Size(220, 21);
            this.cTBServicePhone.TabIndex = 26;
            // 
            // cTBServiceEditor
            // 
            this.cTBServiceEditor.BackColor = System.Drawing.Color.LightGray;
            this.cTBServiceEditor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBServiceEditor.Enabled = false;
            this.cTBServiceEditor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBServiceEditor.ForeColor = System.Drawing.Color.Black;
            this.cTBServiceEditor.Location = new System.Drawing.Point(357, 54);
            this.cTBServiceEditor.Name = "cTBServiceEditor";
            this.cTBServiceEditor.OnlyASCII = true;
            this.cTBServiceEditor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBServiceEditor.ShortcutsEnabled = false;
            this.cTBServiceEditor.Size = new System.Drawing.Size(220, 21);
            this.cTBServiceEditor.TabIndex = 25;
            // 
            // cTBServiceProvider
            // 
            this.cTBServiceProvider.BackColor = System.Drawing.Color.LightGray;
            this.cTBServiceProvider.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBServiceProvider.Enabled = false;
            this.cTBServiceProvider.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBServiceProvider.ForeColor = System.Drawing.Color.Black;
            this.cTBServiceProvider.Location = new System.Drawing.Point(357, 27);
            this.cTBServiceProvider.Name = "cTBServiceProvider";
            this.cTBServiceProvider.OnlyASCII = true;
            this.cTBServiceProvider.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBServiceProvider.ShortcutsEnabled = false;
            this.cTBServiceProvider.Size = new System.Drawing.Size(220, 21);
            this.cTBServiceProvider.TabIndex = 24;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel6.BackgroundImage")));
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel6.Location = new System.Drawing.Point(637, 270);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(137, 144);
            this.panel6.TabIndex = 42;
            // 
            // CLServiceComment
            // 
            this.CLServiceComment.BackColor = System.Drawing.Color.Transparent;
            this.CLServiceComment.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CLServiceComment.ForeColor = System.Drawing.Color.Black;
            this.CLServiceComment.Location = new System.Drawing.Point(6, 218);
            this.CLServiceComment.Name = "CLServiceComment";
            this.CLServiceComment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CLServiceComment.Size = new System.Drawing.Size(335, 15);
            this.CLServiceComment.TabIndex = 30;
            this.CLServiceComment.Text = "Comment";
            this.CLServiceComment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CLServiceLocationDiagnosisPlug
            // 
            this.CLServiceLocationDiagnosisPlug.BackColor = System.Drawing.Color.Transparent;
            this.CLServiceLocationDiagnosisPlug.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CLServiceLocationDiagnosisPlug.ForeColor = System.Drawing.Color.Black;
            this.CLServiceLocationDiagnosisPlug.Location = new System.Drawing.Point(6, 163);
            this.CLServiceLocationDiagnosisPlug.Name = "CLServiceLocationDiagnosisPlug";
            this.CLServiceLocationDiagnosisPlug.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CLServiceLocationDiagnosisPlug.Size = new System.Drawing.Size(335, 15);
            this.CLServiceLocationDiagnosisPlug.TabIndex = 29;
            this.CLServiceLocationDiagnosisPlug.Text = "Installation location of diagnosis termir     ";
            this.CLServiceLocationDiagnosisPlug.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CLServiceLocationControlUnit
            // 
            this.CLServiceLocationControlUnit.BackColor = System.Drawing.Color.Transparent;
            this.CLServiceLocationControlUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CLServiceLocationControlUnit.ForeColor = System.Drawing.Color.Black;
            this.CLServiceLocationControlUnit.Location = new System.Drawing.Point(6, 136);
            this.CLServiceLocationControlUnit.Name = "CLServiceLocationControlUnit";
            this.CLServiceLocationControlUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CLServiceLocationControlUnit.Size = new System.Drawing.Size(335, 15);
            this.CLServiceLocationControlUnit.TabIndex = 28;
            this.CLServiceLocationControlUnit.Text = "Installation location of control unit";
            this.CLServiceLocationControlUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CLServiceMail
            // 
            this.CLServiceMail.BackColor = System.Drawing.Color.Transparent;
            this.CLServiceMail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CLServiceMail.ForeColor = System.Drawing.Color.Black;
            this.CLServiceMail.Location = new System.Drawing.Point(6, 109);
            this.CLServiceMail.Name = "CLServiceMail";
            this.CLServiceMail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CLServiceMail.Size = new System.Drawing.Size(335, 15);
            this.CLServiceMail.TabIndex = 27;
            this.CLServiceMail.Text = "Mail";
            this.CLServiceMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CLServicePhone
            // 
            this.CLServicePhone.BackColor = System.Drawing.Color.Transparent;
            this.CLServicePhone.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CLServicePhone.ForeColor = System.Drawing.Color.Black;
            this.CLServicePhone.Location = new System.Drawing.Point(6, 82);
            this.CLServicePhone.Name = "CLServicePhone";
            this.CLServicePhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CLServicePhone.Size = new System.Drawing.Size(335, 15);
            this.CLServicePhone.TabIndex = 26;
            this.CLServicePhone.Text = "phone";
            this.CLServicePhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CLServiceEditor
            // 
            this.CLServiceEditor.BackColor = System.Drawing.Color.Transparent;
            this.CLServiceEditor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CLServiceEditor.ForeColor = System.Drawing.Color.Black;
            this.CLServiceEditor.Location = new System.Drawing.Point(6, 55);
            this.CLServiceEditor.Name = "CLServiceEditor";
            this.CLServiceEditor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CLServiceEditor.Size = new System.Drawing.Size(335, 15);
            this.CLServiceEditor.TabIndex = 25;
            this.CLServiceEditor.Text = "Editor";
            this.CLServiceEditor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CLServiceProvider
            // 
            this.CLServiceProvider.BackColor = System.Drawing.Color.Transparent;
            this.CLServiceProvider.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CLServiceProvider.ForeColor = System.Drawing.Color.Black;
            this.CLServiceProvider.Location = new System.Drawing.Point(6, 29);
            this.CLServiceProvider.Name = "CLServiceProvider";
            this.CLServiceProvider.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CLServiceProvider.Size = new System.Drawing.Size(335, 15);
            this.CLServiceProvider.TabIndex = 8;
            this.CLServiceProvider.Text = "ServiceProvider";
            this.CLServiceProvider.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageInverter
            // 
            this.tabPageInverter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageInverter.BackgroundImage")));
            this.tabPageInverter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPageInverter.Controls.Add(this.cTBInverterSuperCap5Serial);
            this.tabPageInverter.Controls.Add(this.cLInverterSuperCap5);
            this.tabPageInverter.Controls.Add(this.cTBInverterSuperCap4Serial);
            this.tabPageInverter.Controls.Add(this.cLInverterSuperCap4);
            this.tabPageInverter.Controls.Add(this.cTBInverterSuperCap3Serial);
            this.tabPageInverter.Controls.Add(this.cLInverterSuperCap3);
            this.tabPageInverter.Controls.Add(this.cTBInverterSuperCap2Serial);
            this.tabPageInverter.Controls.Add(this.cLInverterSuperCap2);
            this.tabPageInverter.Controls.Add(this.cTBInverterRackSerial);
            this.tabPageInverter.Controls.Add(this.cTBInverterEBoxSerial);
            this.tabPageInverter.Controls.Add(this.cTBInverterSuperCap1Serial);
            this.tabPageInverter.Controls.Add(this.cTBInverterElecEngineSerial);
            this.tabPageInverter.Controls.Add(this.cTBInverterSerial);
            this.tabPageInverter.Controls.Add(this.cLInverterRack);
            this.tabPageInverter.Controls.Add(this.cLInverterEBox);
            this.tabPageInverter.Controls.Add(this.cLInverterSuperCap1);
            this.tabPageInverter.Controls.Add(this.cLInverterEngine);
            this.tabPageInverter.Controls.Add(this.cLInverterSerial);
            this.tabPageInverter.Location = new System.Drawing.Point(4, 35);
            this.tabPageInverter.Name = "tabPageInverter";
            this.tabPageInverter.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInverter.Size = new System.Drawing.Size(780, 422);
            this.tabPageInverter.TabIndex = 5;
            this.tabPageInverter.Text = "?_Inverter";
            this.tabPageInverter.UseVisualStyleBackColor = true;
            // 
            // cTBInverterSuperCap5Serial
            // 
            this.cTBInverterSuperCap5Serial.BackColor = System.Drawing.Color.White;
            this.cTBInverterSuperCap5Serial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBInverterSuperCap5Serial.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBInverterSuperCap5Serial.ForeColor = System.Drawing.Color.Black;
            this.cTBInverterSuperCap5Serial.Location = new System.Drawing.Point(357, 244);
            this.cTBInverterSuperCap5Serial.Name = "cTBInverterSuperCap5Serial";
            this.cTBInverterSuperCap5Serial.OnlyASCII = true;
            this.cTBInverterSuperCap5Serial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBInverterSuperCap5Serial.ShortcutsEnabled = false;
            this.cTBInverterSuperCap5Serial.Size = new System.Drawing.Size(220, 21);
            this.cTBInverterSuperCap5Serial.TabIndex = 9;
            // 
            // cLInverterSuperCap5
            // 
            this.cLInverterSuperCap5.BackColor = System.Drawing.Color.Transparent;
            this.cLInverterSuperCap5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cLInverterSuperCap5.ForeColor = System.Drawing.Color.Black;
            this.cLInverterSuperCap5.Location = new System.Drawing.Point(6, 245);
            this.cLInverterSuperCap5.Name = "cLInverterSuperCap5";
            this.cLInverterSuperCap5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cLInverterSuperCap5.Size = new System.Drawing.Size(335, 15);
            this.cLInverterSuperCap5.TabIndex = 49;
            this.cLInverterSuperCap5.Text = "SuperCap Rack N°";
            this.cLInverterSuperCap5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cTBInverterSuperCap4Serial
            // 
            this.cTBInverterSuperCap4Serial.BackColor = System.Drawing.Color.White;
            this.cTBInverterSuperCap4Serial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBInverterSuperCap4Serial.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBInverterSuperCap4Serial.ForeColor = System.Drawing.Color.Black;
            this.cTBInverterSuperCap4Serial.Location = new System.Drawing.Point(357, 217);
            this.cTBInverterSuperCap4Serial.Name = "cTBInverterSuperCap4Serial";
            this.cTBInverterSuperCap4Serial.OnlyASCII = true;
            this.cTBInverterSuperCap4Serial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBInverterSuperCap4Serial.ShortcutsEnabled = false;
            this.cTBInverterSuperCap4Serial.Size = new System.Drawing.Size(220, 21);
            this.cTBInverterSuperCap4Serial.TabIndex = 8;
            // 
            // cLInverterSuperCap4
            // 
            this.cLInverterSuperCap4.BackColor = System.Drawing.Color.Transparent;
            this.cLInverterSuperCap4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cLInverterSuperCap4.ForeColor = System.Drawing.Color.Black;
            this.cLInverterSuperCap4.Location = new System.Drawing.Point(6, 218);
            this.cLInverterSuperCap4.Name = "cLInverterSuperCap4";
            this.cLInverterSuperCap4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cLInverterSuperCap4.Size = new System.Drawing.Size(335, 15);
            this.cLInverterSuperCap4.TabIndex = 47;
            this.cLInverterSuperCap4.Text = "SuperCap Rack N°";
            this.cLInverterSuperCap4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cTBInverterSuperCap3Serial
            // 
            this.cTBInverterSuperCap3Serial.BackColor = System.Drawing.Color.White;
            this.cTBInverterSuperCap3Serial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cTBInverterSuperCap3Serial.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cTBInverterSuperCap3Serial.ForeColor = System.Drawing.Color.Black;
            this.cTBInverterSuperCap3Serial.Location = new System.Drawing.Point(357, 190);
            this.cTBInverterSuperCap3Serial.Name = "cTBInverterSuperCap3Serial";
            this.cTBInverterSuperCap3Serial.OnlyASCII = true;
            this.cTBInverterSuperCap3Serial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cTBInverterSuperCap3Serial.ShortcutsEnabled = false;
            this.cTBInverterSuperCap3Serial.Size = new System.Drawing.Size(220, 21);
            this.cTBInverterSuperCap3Serial.TabIndex = 7;
            // 
            // cLInverterSuperCap3
            // 
            this.cLInverterSuperCap3.BackColor = System.Drawing.Color.Transparent;
            this.cLInverterSuperCap3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cLInverterSuperCap3.ForeColor = System.Drawing.Color.Black;
            this.cLInverterSuperCap3.Location = new System.Drawing.Point(6, 191);
            this.cLInverterSuperCap3.Name = "cLInverterSuperCap3";
            this.cLInverterSuperCap3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cLInverterSuperCap3.Size = new System.Drawing.Size(335, 15);
            this.cLInverterSuperCap3.TabIndex = 45;
            this.cLInverterSuperCap3.Text = "SuperCap Rack N°";
            this.cLInverterSuperCap3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        }
    }
}
