using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace VALLAREX.IxmeRio {
	public partial class ServiceDataWindow {
		
		private void InitializeComponentPart3() 
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceDataWindow));

			#region cCBTranmsiionOilManufacturerLong
			#region Einträge
			this.cCBTranmsiionOilManufacturerLong.Items.AddRange(
				new object[]{// 345 Stk.
					"76 Multi-Purpose ATF (G-34023)",                               //   1 AAX
					"ADNOC ATF",                                                    //   2 AAB
					"ADNOC ATF Dexron®III (F-30352)",                               //   3 AAD
					"Draiver AFT D-III (H-36002)",                                  //   4 AAG
					"Addinol ATF D III",                                            //   5 AAK
					"Addinol D II D",                                               //   6 AAL
					"Trithlon Automatic Super",                                     //   7 AAN
					"ACPA 2000",                                                    //   8 AAO
					"Altra Dexron®III (G-34328)/Mercon ",                           //   9 AAP
					"Amalie Dexron IV Synthetic ATF (J-60156)",                     //  10 AAQ
					"HD Synthetic Blend ATF (H-36381)",                             //  11 AAR
					"AMOC Power (D-21611)",                                         //  12 AAT
					"AMOC Power Plus (G-34291)",                                    //  13 AAU
					"Multi Purpose ATF (F-30323)*",                                 //  14 AAY
					"Autotrans Fluid III (F-30737)*",                               //  15 ABG
					"LUB-TECH ATF III",                                             //  16 ABI
					"Aral Getriebeöl ATF 22",                                       //  17 ABJ
					"Aral Getriebeöl ATF LD",                                       //  18 ABK
					"Getriebeöl ATF 55 (F-30589)",                                  //  19 ABL
					"Getriebeöl ATF 55 (H-36455)",                                  //  20 ABM
					"Getriebeöl ATF E-S",                                           //  21 ABN
					"Avia Fluid ATF 86",                                            //  22 ABO
					"Avia Fluid ATF 92 S",                                          //  23 ABP
					"AVIA FLUID AFT 98 (F-30589)",                                  //  24 ABQ
					"Avia Fluid ATF 92 S",                                          //  25 ABT
					"ATF 3000",                                                     //  26 ACB
					"Behran Automatic ATF(Dexron II D)",                            //  27 ACC
					"Lubex AFT II",                                                 //  28 ACN
					"Lubex AFT-III M",                                              //  29 ACO
					"Autran MBX",                                                   //  30 ACP
					"Castrol Multi Vehicle AFT (H-36311)",                          //  31 ACS
					"Autran LTF",                                                   //  32 ACU
					"BP Autran Syn 295 (G-36746)",                                  //  33 ACV
					"Autran DX III (H-36052)",                                      //  34 ACW
					"BP Autran DX II",                                              //  35 ACX
					"Motorex AFT Dexron III H",                                     //  36 ADC
					"Motorex AFT TP",                                               //  37 ADD
					"Motorex ATF IIE Synthetic",                                    //  38 ADE
					"Motorex ATF Super",                                            //  39 ADF
					"Caltex ATF HDA",                                               //  40 ADG
					"Caltex ATF HDM",                                               //  41 ADH
					"Caltex Texamatic 1205A",                                       //  42 ADW
					"Caltex Texamatic 1322S (G-34279)",                             //  43 ADX
					"Caltex Texamatic 7045",                                        //  44 ADY
					"Castrol AFT Dex II Multivehicle",                              //  45 AEB
					"Castrol Transmax Dex III Multivehicle",                        //  46 AEC
					"Castrol Transmax Long Life",                                   //  47 AED
					"Castrol Transmax Z",                                           //  48 AEF
					"Castrol TransSynd (G-34010)",                                  //  49 AEJ
					"TQ-D (Europe)",                                                //  50 AEN
					"TQ-Dexron III (H-36456)",                                      //  51 AEO
					"CD Red Fluid TSV",                                             //  52 AEP
					"Cepsa AFT 2000 (Dex IIIG)",                                    //  53 AFA
					"CEPSA ATF 3000 S",                                             //  54 AFB
					"Cepsa ATF 70",                                                 //  55 AFC
					"CEPSA ATF SYNTHETIC",                                          //  56 AFD
					"CHAMPION AFT D III",                                           //  57 AFE
					"Chempro ATF HDM",                                              //  58 AFF
					"Caltex Texamatic 1888 (H-36161)",                              //  59 AFG
					"Chevron AFT Mercon V (G-34555)",                               //  60 AFH
					"Chevron AFT Mercon V (H-36440)",                               //  61 AFI
					"Chevron Multi-Vehicle AFT",                                    //  62 AFJ
					"Chevron Multi-Vehicle AFT (H-36440)",                          //  63 AFJ
					"Chevron Supreme AFT (G-34116)*",                               //  64 AFM
					"Chevron Supreme AFT (G-34139)*",                               //  65 AFM
					"Chevron Synthetic AFT Heavy Duty (G-34090)",                   //  66 AFN
					"Chevron Texamatic 1888 (H-36161)",                             //  67 AFO
					"Havoline® AFT Mercon® /Dexron®III (G-34116)*",                 //  68 AFR
					"Havoline® AFT Mercon® /Dexron®III (G-34139)*",                 //  69 AFR
					"Texaco Havoline AFT Mercon V (G-34555)",                       //  70 AFS
					"Texaco Havoline AFT Mercon V (H-36440)",                       //  71 AFT
					"Texaco Havoline Multi-Vehicle AFT",                            //  72 AFU
					"Texaco Havoline Multi-Vehicle AFT (H-36440)",                  //  73 AFU
					"Texaco Synthetic AFT Heavy Duty (G-34090)",                    //  74 AFV
					"Texamatic 7045E",                                              //  75 AFW
					"Texamatic 9226",                                               //  76 AFX
					"Volvo Ultra AFT",                                              //  77 AFY
					"Caltex Synthetic ATF HD (H-36048)",                            //  78 AGD
					"Chevron Synthetic ATF HD (H-36048)",                           //  79 AGE
					"Texaco Synthetic ATF HD",                                      //  80 AGF
					"Texamatic S",                                                  //  81 AGG
					"Texamatic D3 (G-34223)*",                                      //  82 AGH
					"CITGO Transguard MERCON V AFT",                                //  83 AGJ
					"CITGO Transguard Multi-Vehicle AFT",                           //  84 AGK
					"Quatra Syn TM Synthetic AFT",                                  //  85 AGL
					"Emgard 2803 Synthetic ATF (G-34494)",                          //  86 AGM
					"EMGARD ATF 2801",                                              //  87 AGN
					"76 Mercon V ATF (H-36011)",                                    //  88 AGO
					"76 VersaTrans ATF",                                            //  89 AGP
					"Conoco Mercon V ATF (H-36011)",                                //  90 AGQ
					"Conoco VersaTrans ATF",                                        //  91 AGR
					"Kendall Mercon V ATF (H-36011)",                               //  92 AGS
					"Kendall VersaTrans ATF",                                       //  93 AGT
					"Phillips 66 Mercon V ATF (H-36011)",                           //  94 AGU
					"Phillips 66 VersaTrans ATF",                                   //  95 AGV
					"ATF Type D",                                                   //  96 AGW
					"TOR ATF DMM",                                                  //  97 AGX
					"Dexron®III/Mercon Multi Purpose ATF",                          //  98 AGY
					"Mercon V2000 (G-34095)",                                       //  99 AGZ
					"Multi Purpose Mercon V Dexron III H (H-36043)",                // 100 AHF
					"Pentosin ATF1",                                                // 101 AHH
					"TEDEX ATF Synthetic",                                          // 102 AHK
					"Engen ATF 22D",                                                // 103 AHL
					"Agip ATF D 309",                                               // 104 AHT
					"Agip ATF II D",                                                // 105 AHU
					"Agip ATF II E",                                                // 106 AHV
					"Agip ATF Plus",                                                // 107 AHW
					"Agip Dexron®III",                                              // 108 AHX
					"Autol Getriebeöl Agip ATF III D",                              // 109 AHY
					"Ertoil Transmisiones Automaticas D2",                          // 110 AHZ
					"Esso ATF D (21065)",                                           // 111 AIA
					"Esso ATF D2",                                                  // 112 AIB
					"Esso ATF LT 71141",                                            // 113 AIC
					"Mobil ATF 220",                                                // 114 AID
					"Mobil ATF 320",                                                // 115 AIE
					"Mobil ATF LT 71141",                                           // 116 AIF
					"Mobil Delvac Synthetic ATF",                                   // 117 AIG
					"Mobil Dexron VI ATF",                                          // 118 AIH
					"ATF D II",                                                     // 119 AIK
					"ATF DIIIH",                                                    // 120 AIL
					"Tutela Truck ATF 90",                                          // 121 AIN
					"Tutela GI/E",                                                  // 122 AIO
					"TITAN ATF 3000",                                               // 123 AIP
					"TITAN ATF 4000 (H-36055)",                                     // 124 AIQ
					"TITAN ATF 6000 Sl",                                            // 125 AIR
					"Fuchs TITAN ATF 5000 SL",                                      // 126 AIS
					"Fuchs TITAN ATF 5005",                                         // 127 AIT
					"Sintofluid III MTA (H-36310)",                                 // 128 AIU
					"ATF II",                                                       // 129 AIV
					"G-Box ATF DX II",                                              // 130 AIW
					"Ginouves York 686 (G-34052 )",                                 // 131 AIX
					"Ginouves York 786 (G-34013)",                                  // 132 AIY
					"Ginouves York 787",                                            // 133 AIZ
					"Ginouves York 886",                                            // 134 AJA
					"Gulf Multi-Vehicle ATF",                                       // 135 AJB
					"HRD Starmatic 3",                                              // 136 AJO
					"IGOL ATF 420",                                                 // 137 AJP
					"IGOL ATF 430",                                                 // 138 AJR
					"Esso ATF Dexron®III (G-34024)",                                // 139 AJU
					"Performance One Dexron®III(F-30383)",                          // 140 AJU
					"Isamatic 3 (G-34202)*",                                        // 141 AJV
					"Isamatic III (G-34016)*",                                      // 142 AJV
					"Isamatic Mercon V (H-36002)",                                  // 143 AJY
					"IP Transmission Fluid DX",                                     // 144 AKC
					"ATF Dexron II",                                                // 145 AKE
					"Mogul ATF II",                                                 // 146 AKF
					"Mogul TRANS ATF",                                              // 147 AKG
					"ATF (D-21247)",                                                // 148 AKH
					"ATF Synthetic D3",                                             // 149 AKI
					"AJ Automatic Fluid III",                                       // 150 AKJ
					"Kuwaitol ATF Dexron IIIG",                                     // 151 AKL
					"Q8 Auto 14",                                                   // 152 AKW
					"Q8 Auto 14 Synthetic",                                         // 153 AKW
					"Q8 Auto 15 (G-34052)",                                         // 154 AKX
					"Q8 Auto 15 ED",                                                // 155 AKX
					"Q8 Auto 20 (H-36044)",                                         // 156 AKY
					"LD ATF Dexron III G DMM",                                      // 157 ALF
					"Leprinxol ATF DLZ III",                                        // 158 ALG
					"Leprinxol Fluid CN",                                           // 159 ALI
					"Leprinxol Multi Fluid S",                                      // 160 ALJ
					"LIQUI MOLY ATF Dexron IID",                                    // 161 ALL
					"Liqui Moly ATF III",                                           // 162 ALM
					"LIQUI MOLY TOP TEC ATF 1100",                                  // 163 ALN
					"LOTOS ATF IID",                                                // 164 ALQ
					"LOTOS ATF IIIG",                                               // 165 ALR
					"LOTOS ATF SUPER IIIG",                                         // 166 ALS
					"Venoco ATF Multi-Vehiculo",                                    // 167 ALX
					"Polo Dexron®III ATF (F-30164)",                                // 168 AMD
					"INA ATF DX IID",                                               // 169 AMG
					"INA ATF Super",                                                // 170 AMH
					"INA ATF Ekstra",                                               // 171 AMI
					"Megol Transmission-Fluid ATF III",                             // 172 AMJ
					"Veco Matic II D",                                              // 173 AMK
					"Mohawk Dexron®III ATF (F-30492)",                              // 174 AMR
					"Spartan Dexron®III ATF (F-30492)",                             // 175 AMS
					"Mol ATF Synt",                                                 // 176 AMU
					"MOL ATF Synt 3H",                                              // 177 AMV
					"MOL ATF",                                                      // 178 AMW
					"MOL ATF3G",                                                    // 179 AMX
					"Morris Liquimatic SuperATF(F-30786)",                          // 180 AMY
					"Motul Dexron",                                                 // 181 ANA
					"Motul Dexron III (G-34291)",                                   // 182 ANB
					"Motul Dexron®III (F-30601)",                                   // 183 ANB
					"Tassilia ATF",                                                 // 184 ANJ
					"Nami Oil ATF (D-21611)",                                       // 185 ANK
					"ATF-S II (E 25112)",                                           // 186 ANL
					"ATF Synth",                                                    // 187 ANM
					"ATF II",                                                       // 188 ANN
					"Automatgirolje II D",                                          // 189 ANO
					"Northland Dexron®III",                                         // 190 ANQ
					"ARBOR MTA (D-21610)",                                          // 191 ANR
					"Tutela GI/A (D-21610)",                                        // 192 ANS
					"QUAKER STATE ATF Q3 PLUS",                                     // 193 ANT
					"Matik DX II",                                                  // 194 ANY
					"OK Flexmatic",                                                 // 195 ANZ
					"Frontol Universal ATF 100",                                    // 196 AOA
					"OMV ATF-S",                                                    // 197 AOB
					"OMV ATF III",                                                  // 198 AOB
					"OMV ATF Z2",                                                   // 199 AOB
					"LUKOIL ATF",                                                   // 200 AOE
					"ATF Dexron II (D-21247)",                                      // 201 AOF
					"Opet ATF II (D-21610)",                                        // 202 AOG
					"Optisyn ATF (E-25112)",                                        // 203 AOH
					"HIPOL ATF II D",                                               // 204 AOI
					"Pakelo ATF Auxon III (H-36002)",                               // 205 AOK
					"Pakelo ATF DX III HTS (H-36002)",                              // 206 AOL
					"Pakelo Auxon II E (G-34011)",                                  // 207 AOM
					"Pakelo DX III Fluid (G-34061)",                                // 208 AON
					"Pakelo MTF DX II D",                                           // 209 AOO
					"Pakelo V Liquid",                                              // 210 AOP
					"Pakelo V Liquid BLU S (G-34011)",                              // 211 AOR
					"Pakelo V Liquid S",                                            // 212 AOS
					"Panolin ATF Dexron®III (G-34052)",                             // 213 AOT
					"Panolin ATF Multi 21996",                                      // 214 AOU
					"Panolin ATF Synth",                                            // 215 AOV
					"Gyrol ATF-D III (F-30336)",                                    // 216 AOW
					"Pars Enteghal Automatic (ATF II)",                             // 217 APF
					"Pars Enteghal Automatic 3 (ATF III)",                          // 218 APG
					"PAZ DEX II (D-21610)",                                         // 219 APH
					"PAZ Power ATF",                                                // 220 API
					"Petro-Canada Heavy Duty Synthetic Blend ATF",                  // 221 APJ
					"Lubrax OH-49-TDX*",                                            // 222 APK
					"Dura Drive HD Synthetic ATF",                                  // 223 APL
					"Petro-Canada DEXRON VI ATF (H-36006/J-60001)",                 // 224 APM
					"Galp Transmatic D II",                                         // 225 APN
					"Galp Transmatic D III (G-34534)",                              // 226 APO
					"ATF II",                                                       // 227 APP
					"Petronas ATF D3 (H-36017)",                                    // 228 APR
					"Petronas ATF D3 (F-30734)",                                    // 229 APR
					"All Fleet Multipurpose ATF",                                   // 230 APS
					"National Dexron®III / Mercon ATF",                             // 231 APT
					"Prista ATF",                                                   // 232 AQA
					"Prista ATF III",                                               // 233 AQB
					"Certified Dexron®III / Mercon ATF",                            // 234 AQC
					"Genuine Dexron®III / Mercon ATF",                              // 235 AQD
					"Lubriguard Dexron®III / Mercon ATF",                           // 236 AQE
					"QuakerState Dexron®III / Mercon ATF",                          // 237 AQF
					"Supra Tech Dexron®III / Mercon ATF",                           // 238 AQG
					"Hipol ATF II D",                                               // 239 AQH
					"Hipol ATF II E",                                               // 240 AQI
					"Hipol ATF III",                                                // 241 AQJ
					"Galaxmatic Dac",                                               // 242 AQK
					"Ravenol Dexron II E",                                          // 243 AQL
					"Ravenol Dexron III H",                                         // 244 AQM
					"Challois ATF III  (G-34052)",                                  // 245 AQO
					"Repsol Matic ATF",                                             // 246 AQP
					"Repsol Matic III",                                             // 247 AQQ
					"Repsol Matic Sintetico",                                       // 248 AQR
					"EURATF 3",                                                     // 249 AQS
					"ATF Type DII",                                                 // 250 AQT
					"ROWE ATF 8000",                                                // 251 ARC
					"America's Choice ATF (G-34287)*",                              // 252 ARF
					"Performance Plus ATF (G-34287)*",                              // 253 ARF
					"Parnas ATF Super (Dexron II D)",                               // 254 AUE
					"ATF Dexron®III*",                                              // 255 AVN
					"ATF II D*",                                                    // 256 AVN
					"#204SAT All Trans Supreme (H-36319)",                          // 257 AVS
					"Sepahan ATF-2 Dexron II-D",                                    // 258 AVT
					"FormulaShell Multi-Vehicle ATF",                               // 259 AVU
					"Pennzoil Mercon V",                                            // 260 AVV
					"Pennzoil Multi-Vehicle ATF",                                   // 261 AVV
					"Quaker State 4x4",                                             // 262 AVW
					"Quaker State Multi-Vehicle ATF",                               // 263 AVW
					"Shell ATF XS",                                                 // 264 BAG
					"Shell Donax TA (Shell Spirax S2 ATF Ax)",                      // 265 BAJ
					"Shell Donax TA-389 (Shell Spirax S2 ATF A389)",                // 266 BAK
					"Shell Donax TG",                                               // 267 BAL
					"Shell Donax TV (Shell Spirax S6 ATF VM)",                      // 268 BAU
					"Shell Donax TX (F-30162)",                                     // 269 BAV
					"Shell Donax TX (G-32003)",                                     // 270 BAV
					"Shell Donax TX (G-34077)",                                     // 271 BAV
					"Shell Donax TX (H-36203)",                                     // 272 BAV
					"Shell Donax TX (Shell Spirax S4 ATF HDX)",                     // 273 BAV
					"Silktran PSV-ATF",                                             // 274 BAW
					"GW ATF-III LD (H-36002)",                                      // 275 BAY
					"Madit Automatic (D-21247)",                                    // 276 BAZ
					"Madit Automatic II E",                                         // 277 BBD
					"Transmatic (D-22495)",                                         // 278 BBF
					"Sonol ATF D2D",                                                // 279 BBI
					"Hipospec ATF IID",                                             // 280 BBJ
					"Hipospec ATF III semisynthetic",                               // 281 BBK
					"SRS Wiolin ATF D",                                             // 282 BBR
					"SRS Wiolin ATF III",                                           // 283 BBS
					"Wintershall ATF Dexron S",                                     // 284 BBV
					"Statoil Syntomatic",                                           // 285 BBW
					"Statoil Transway DX III (G-34049)",                            // 286 BBY
					"Statoil TransWay PS DX III",                                   // 287 BBY
					"Statoil TransWay S DX II",                                     // 288 BBY
					"Statoil TransWay S DX III F",                                  // 289 BBY
					"TransWay DX II",                                               // 290 BBY
					"Teboil Fluid E",                                               // 291 BBZ
					"Teboil Fluid ES-MAX (E-25112)",                                // 292 BCC
					"Statoil Transway DX II",                                       // 293 BCD
					"Syneco ATF Dexron",                                            // 294 BCE
					"TEDEX ATF II D",                                               // 295 BCF
					"TEDEX ATF III",                                                // 296 BCG
					"TEDEX ATF II D",                                               // 297 BCH
					"TEDEX ATF III",                                                // 298 BCI
					"Termatic HD",                                                  // 299 BCJ
					"Texamatic 4261",                                               // 300 BCK
					"Texamatic 4291",                                               // 301 BCL
					"Texamatic 7080",                                               // 302 BCM
					"TNK ATF II D",                                                 // 303 BCN
					"Elfmatic G 3 Syn (G-34080)",                                   // 304 BCP
					"Elfmatic G2 Syn (E-25116)",                                    // 305 BCQ
					"Elfmatic G3 (G-34079)",                                        // 306 BCR
					"Finamatic II D",                                               // 307 BCS
					"Finamatic S 6726",                                             // 308 BCT
					"Gulf ATF D II D",                                              // 309 BCU
					"Gulf ATF Synthetic",                                           // 310 BCV
					"RTO Starmatic G3",                                             // 311 BCW
					"Total Fluid XLD FE",                                           // 312 BCX
					"Total Fluide At 42 (G-34196)",                                 // 313 BCX
					"Total Fluide ATX",                                             // 314 BCX
					"Total Fluide G3 (G-34291)",                                    // 315 BCX
					"Total Fluide II D (D-20356)",                                  // 316 BCX
					"Total Fluide Syn FE",                                          // 317 BCX
					"Total Fluidematic Syn",                                        // 318 BCX
					"Ufalub ATF",                                                   // 319 BCY
					"Unil Matic CN",                                                // 320 BCZ
					"Unil Matic DLZ III*",                                          // 321 BCZ
					"Unil Matic S",                                                 // 322 BCZ
					"Matic D",                                                      // 323 BCZ
					"Multi Purpose ATF (D-21460)",                                  // 324 BDB
					"Multi Purpose ATF (D-21647)",                                  // 325 BDB
					"Multi Purpose ATF (D-21966)",                                  // 326 BDB
					"Multi Purpose ATF (D-22413)",                                  // 327 BDB
					"ATF Dexron II (E-25106)",                                      // 328 BDC
					"SynGard",                                                      // 329 BDD
					"Valvo. Dexron®III(F-30122)/Mercon ATF*",                       // 330 BDE
					"Valvo. Dexron®III(F-30135)/Mercon ATF*",                       // 331 BDE
					"Valvoline SynPower ATF",                                       // 332 BDF
					"Veedol AFX (F-30668)",                                         // 333 BDG
					"Veedol ATF Dexron®III (F-30521)",                              // 334 BDG
					"Veedol ATF Unitrans Z",                                        // 335 BDG
					"Veedol ATF-M",                                                 // 336 BDG
					"Coastal Multi-Vehicle Synthetic Nlend ATF (H-36043)",          // 337 BDJ
					"Lubriguard Synthetic Blend ATF (H-36043)",                     // 338 BDK
					"SERVICE PRO Premium Universal Synthetic Blend ATF (H-36043)",  // 339 BDL
					"Warren Synthetic Blend ATF (H-36043)",                         // 340 BDM
					"ATF Dexron D86",                                               // 341 BEF
					"WOLF ATF D III",                                               // 342 BEG
					"ATF D III (G-34016)*",                                         // 343 BFF
					"Hidro ATF",                                                    // 344 BFP
					"Divinol Fluid III F",                                          // 345 BHA
				});
			#endregion
			this.cCBTranmsiionOilManufacturerLong.Location = new System.Drawing.Point(357, 216);
			this.cCBTranmsiionOilManufacturerLong.Name = "cCBTranmsiionOilManufacturerLong";
			this.cCBTranmsiionOilManufacturerLong.OnlyASCII = true;
			this.cCBTranmsiionOilManufacturerLong.Size = new System.Drawing.Size(220, 21);
			this.cCBTranmsiionOilManufacturerLong.TabIndex = 29;

			#endregion cCBTranmsiionOilManufacturerLong

			#region cCBTransmissionoilTypNormal
			#region Einträge
			this.cCBTransmissionoilTypNormal.FormattingEnabled = true;
			this.cCBTransmissionoilTypNormal.Items.AddRange(
				new object[]{// 345 Stk.
					"76 Multi-Purpose ATF (G-34023)",                               //   1 AAX
					"ADNOC ATF",                                                    //   2 AAB
					"ADNOC ATF Dexron®III (F-30352)",                               //   3 AAD
					"Draiver AFT D-III (H-36002)",                                  //   4 AAG
					"Addinol ATF D III",                                            //   5 AAK
					"Addinol D II D",                                               //   6 AAL
					"Trithlon Automatic Super",                                     //   7 AAN
					"ACPA 2000",                                                    //   8 AAO
					"Altra Dexron®III (G-34328)/Mercon ",                           //   9 AAP
					"Amalie Dexron IV Synthetic ATF (J-60156)",                     //  10 AAQ
					"HD Synthetic Blend ATF (H-36381)",                             //  11 AAR
					"AMOC Power (D-21611)",                                         //  12 AAT
					"AMOC Power Plus (G-34291)",                                    //  13 AAU
					"Multi Purpose ATF (F-30323)*",                                 //  14 AAY
					"Autotrans Fluid III (F-30737)*",                               //  15 ABG
					"LUB-TECH ATF III",                                             //  16 ABI
					"Aral Getriebeöl ATF 22",                                       //  17 ABJ
					"Aral Getriebeöl ATF LD",                                       //  18 ABK
					"Getriebeöl ATF 55 (F-30589)",                                  //  19 ABL
					"Getriebeöl ATF 55 (H-36455)",                                  //  20 ABM
					"Getriebeöl ATF E-S",                                           //  21 ABN
					"Avia Fluid ATF 86",                                            //  22 ABO
					"Avia Fluid ATF 92 S",                                          //  23 ABP
					"AVIA FLUID AFT 98 (F-30589)",                                  //  24 ABQ
					"Avia Fluid ATF 92 S",                                          //  25 ABT
					"ATF 3000",                                                     //  26 ACB
					"Behran Automatic ATF(Dexron II D)",                            //  27 ACC
					"Lubex AFT II",                                                 //  28 ACN
					"Lubex AFT-III M",                                              //  29 ACO
					"Autran MBX",                                                   //  30 ACP
					"Castrol Multi Vehicle AFT (H-36311)",                          //  31 ACS
					"Autran LTF",                                                   //  32 ACU
					"BP Autran Syn 295 (G-36746)",                                  //  33 ACV
					"Autran DX III (H-36052)",                                      //  34 ACW
					"BP Autran DX II",                                              //  35 ACX
					"Motorex AFT Dexron III H",                                     //  36 ADC
					"Motorex AFT TP",                                               //  37 ADD
					"Motorex ATF IIE Synthetic",                                    //  38 ADE
					"Motorex ATF Super",                                            //  39 ADF
					"Caltex ATF HDA",                                               //  40 ADG
					"Caltex ATF HDM",                                               //  41 ADH
					"Caltex Texamatic 1205A",                                       //  42 ADW
					"Caltex Texamatic 1322S (G-34279)",                             //  43 ADX
					"Caltex Texamatic 7045",                                        //  44 ADY
					"Castrol AFT Dex II Multivehicle",                              //  45 AEB
					"Castrol Transmax Dex III Multivehicle",                        //  46 AEC
					"Castrol Transmax Long Life",                                   //  47 AED
					"Castrol Transmax Z",                                           //  48 AEF
					"Castrol TransSynd (G-34010)",                                  //  49 AEJ
					"TQ-D (Europe)",                                                //  50 AEN
					"TQ-Dexron III (H-36456)",                                      //  51 AEO
					"CD Red Fluid TSV",                                             //  52 AEP
					"Cepsa AFT 2000 (Dex IIIG)",                                    //  53 AFA
					"CEPSA ATF 3000 S",                                             //  54 AFB
					"Cepsa ATF 70",                                                 //  55 AFC
					"CEPSA ATF SYNTHETIC",                                          //  56 AFD
					"CHAMPION AFT D III",                                           //  57 AFE
					"Chempro ATF HDM",                                              //  58 AFF
					"Caltex Texamatic 1888 (H-36161)",                              //  59 AFG
					"Chevron AFT Mercon V (G-34555)",                               //  60 AFH
					"Chevron AFT Mercon V (H-36440)",                               //  61 AFI
					"Chevron Multi-Vehicle AFT",                                    //  62 AFJ
					"Chevron Multi-Vehicle AFT (H-36440)",                          //  63 AFJ
					"Chevron Supreme AFT (G-34116)*",                               //  64 AFM
					"Chevron Supreme AFT (G-34139)*",                               //  65 AFM
					"Chevron Synthetic AFT Heavy Duty (G-34090)",                   //  66 AFN
					"Chevron Texamatic 1888 (H-36161)",                             //  67 AFO
					"Havoline® AFT Mercon® /Dexron®III (G-34116)*",                 //  68 AFR
					"Havoline® AFT Mercon® /Dexron®III (G-34139)*",                 //  69 AFR
					"Texaco Havoline AFT Mercon V (G-34555)",                       //  70 AFS
					"Texaco Havoline AFT Mercon V (H-36440)",                       //  71 AFT
					"Texaco Havoline Multi-Vehicle AFT",                            //  72 AFU
					"Texaco Havoline Multi-Vehicle AFT (H-36440)",                  //  73 AFU
					"Texaco Synthetic AFT Heavy Duty (G-34090)",                    //  74 AFV
					"Texamatic 7045E",                                              //  75 AFW
					"Texamatic 9226",                                               //  76 AFX
					"Volvo Ultra AFT",                                              //  77 AFY
					"Caltex Synthetic ATF HD (H-36048)",                            //  78 AGD
					"Chevron Synthetic ATF HD (H-36048)",                           //  79 AGE
					"Texaco Synthetic ATF HD",                                      //  80 AGF
					"Texamatic S",                                                  //  81 AGG
					"Texamatic D3 (G-34223)*",                                      //  82 AGH
					"CITGO Transguard MERCON V AFT",                                //  83 AGJ
					"CITGO Transguard Multi-Vehicle AFT",                           //  84 AGK
					"Quatra Syn TM Synthetic AFT",                                  //  85 AGL
					"Emgard 2803 Synthetic ATF (G-34494)",                          //  86 AGM
					"EMGARD ATF 2801",                                              //  87 AGN
					"76 Mercon V ATF (H-36011)",                                    //  88 AGO
					"76 VersaTrans ATF",                                            //  89 AGP
					"Conoco Mercon V ATF (H-36011)",                                //  90 AGQ
					"Conoco VersaTrans ATF",                                        //  91 AGR
					"Kendall Mercon V ATF (H-36011)",                               //  92 AGS
					"Kendall VersaTrans ATF",                                       //  93 AGT
					"Phillips 66 Mercon V ATF (H-36011)",                           //  94 AGU
					"Phillips 66 VersaTrans ATF",                                   //  95 AGV
					"ATF Type D",                                                   //  96 AGW
					"TOR ATF DMM",                                                  //  97 AGX
					"Dexron®III/Mercon Multi Purpose ATF",                          //  98 AGY
					"Mercon V2000 (G-34095)",                                       //  99 AGZ
					"Multi Purpose Mercon V Dexron III H (H-36043)",                // 100 AHF
					"Pentosin ATF1",                                                // 101 AHH
					"TEDEX ATF Synthetic",                                          // 102 AHK
					"Engen ATF 22D",                                                // 103 AHL
					"Agip ATF D 309",                                               // 104 AHT
					"Agip ATF II D",                                                // 105 AHU
					"Agip ATF II E",                                                // 106 AHV
					"Agip ATF Plus",                                                // 107 AHW
					"Agip Dexron®III",                                              // 108 AHX
					"Autol Getriebeöl Agip ATF III D",                              // 109 AHY
					"Ertoil Transmisiones Automaticas D2",                          // 110 AHZ
					"Esso ATF D (21065)",                                           // 111 AIA
					"Esso ATF D2",                                                  // 112 AIB
					"Esso ATF LT 71141",                                            // 113 AIC
					"Mobil ATF 220",                                                // 114 AID
					"Mobil ATF 320",                                                // 115 AIE
					"Mobil ATF LT 71141",                                           // 116 AIF
					"Mobil Delvac Synthetic ATF",                                   // 117 AIG
					"Mobil Dexron VI ATF",                                          // 118 AIH
					"ATF D II",                                                     // 119 AIK
					"ATF DIIIH",                                                    // 120 AIL
					"Tutela Truck ATF 90",                                          // 121 AIN
					"Tutela GI/E",                                                  // 122 AIO
					"TITAN ATF 3000",                                               // 123 AIP
					"TITAN ATF 4000 (H-36055)",                                     // 124 AIQ
					"TITAN ATF 6000 Sl",                                            // 125 AIR
					"Fuchs TITAN ATF 5000 SL",                                      // 126 AIS
					"Fuchs TITAN ATF 5005",                                         // 127 AIT
					"Sintofluid III MTA (H-36310)",                                 // 128 AIU
					"ATF II",                                                       // 129 AIV
					"G-Box ATF DX II",                                              // 130 AIW
					"Ginouves York 686 (G-34052 )",                                 // 131 AIX
					"Ginouves York 786 (G-34013)",                                  // 132 AIY
					"Ginouves York 787",                                            // 133 AIZ
					"Ginouves York 886",                                            // 134 AJA
					"Gulf Multi-Vehicle ATF",                                       // 135 AJB
					"HRD Starmatic 3",                                              // 136 AJO
					"IGOL ATF 420",                                                 // 137 AJP
					"IGOL ATF 430",                                                 // 138 AJR
					"Esso ATF Dexron®III (G-34024)",                                // 139 AJU
					"Performance One Dexron®III(F-30383)",                          // 140 AJU
					"Isamatic 3 (G-34202)*",                                        // 141 AJV
					"Isamatic III (G-34016)*",                                      // 142 AJV
					"Isamatic Mercon V (H-36002)",                                  // 143 AJY
					"IP Transmission Fluid DX",                                     // 144 AKC
					"ATF Dexron II",                                                // 145 AKE
					"Mogul ATF II",                                                 // 146 AKF
					"Mogul TRANS ATF",                                              // 147 AKG
					"ATF (D-21247)",                                                // 148 AKH
					"ATF Synthetic D3",                                             // 149 AKI
					"AJ Automatic Fluid III",                                       // 150 AKJ
					"Kuwaitol ATF Dexron IIIG",                                     // 151 AKL
					"Q8 Auto 14",                                                   // 152 AKW
					"Q8 Auto 14 Synthetic",                                         // 153 AKW
					"Q8 Auto 15 (G-34052)",                                         // 154 AKX
					"Q8 Auto 15 ED",                                                // 155 AKX
					"Q8 Auto 20 (H-36044)",                                         // 156 AKY
					"LD ATF Dexron III G DMM",                                      // 157 ALF
					"Leprinxol ATF DLZ III",                                        // 158 ALG
					"Leprinxol Fluid CN",                                           // 159 ALI
					"Leprinxol Multi Fluid S",                                      // 160 ALJ
					"LIQUI MOLY ATF Dexron IID",                                    // 161 ALL
					"Liqui Moly ATF III",                                           // 162 ALM
					"LIQUI MOLY TOP TEC ATF 1100",                                  // 163 ALN
					"LOTOS ATF IID",                                                // 164 ALQ
					"LOTOS ATF IIIG",                                               // 165 ALR
					"LOTOS ATF SUPER IIIG",                                         // 166 ALS
					"Venoco ATF Multi-Vehiculo",                                    // 167 ALX
					"Polo Dexron®III ATF (F-30164)",                                // 168 AMD
					"INA ATF DX IID",                                               // 169 AMG
					"INA ATF Super",                                                // 170 AMH
					"INA ATF Ekstra",                                               // 171 AMI
					"Megol Transmission-Fluid ATF III",                             // 172 AMJ
					"Veco Matic II D",                                              // 173 AMK
					"Mohawk Dexron®III ATF (F-30492)",                              // 174 AMR
					"Spartan Dexron®III ATF (F-30492)",                             // 175 AMS
					"Mol ATF Synt",                                                 // 176 AMU
					"MOL ATF Synt 3H",                                              // 177 AMV
					"MOL ATF",                                                      // 178 AMW
					"MOL ATF3G",                                                    // 179 AMX
					"Morris Liquimatic SuperATF(F-30786)",                          // 180 AMY
					"Motul Dexron",                                                 // 181 ANA
					"Motul Dexron III (G-34291)",                                   // 182 ANB
					"Motul Dexron®III (F-30601)",                                   // 183 ANB
					"Tassilia ATF",                                                 // 184 ANJ
					"Nami Oil ATF (D-21611)",                                       // 185 ANK
					"ATF-S II (E 25112)",                                           // 186 ANL
					"ATF Synth",                                                    // 187 ANM
					"ATF II",                                                       // 188 ANN
					"Automatgirolje II D",                                          // 189 ANO
					"Northland Dexron®III",                                         // 190 ANQ
					"ARBOR MTA (D-21610)",                                          // 191 ANR
					"Tutela GI/A (D-21610)",                                        // 192 ANS
					"QUAKER STATE ATF Q3 PLUS",                                     // 193 ANT
					"Matik DX II",                                                  // 194 ANY
					"OK Flexmatic",                                                 // 195 ANZ
					"Frontol Universal ATF 100",                                    // 196 AOA
					"OMV ATF-S",                                                    // 197 AOB
					"OMV ATF III",                                                  // 198 AOB
					"OMV ATF Z2",                                                   // 199 AOB
					"LUKOIL ATF",                                                   // 200 AOE
					"ATF Dexron II (D-21247)",                                      // 201 AOF
					"Opet ATF II (D-21610)",                                        // 202 AOG
					"Optisyn ATF (E-25112)",                                        // 203 AOH
					"HIPOL ATF II D",                                               // 204 AOI
					"Pakelo ATF Auxon III (H-36002)",                               // 205 AOK
					"Pakelo ATF DX III HTS (H-36002)",                              // 206 AOL
					"Pakelo Auxon II E (G-34011)",                                  // 207 AOM
					"Pakelo DX III Fluid (G-34061)",                                // 208 AON
					"Pakelo MTF DX II D",                                           // 209 AOO
					"Pakelo V Liquid",                                              // 210 AOP
					"Pakelo V Liquid BLU S (G-34011)",                              // 211 AOR
					"Pakelo V Liquid S",                                            // 212 AOS
					"Panolin ATF Dexron®III (G-34052)",                             // 213 AOT
					"Panolin ATF Multi 21996",                                      // 214 AOU
					"Panolin ATF Synth",                                            // 215 AOV
					"Gyrol ATF-D III (F-30336)",                                    // 216 AOW
					"Pars Enteghal Automatic (ATF II)",                             // 217 APF
					"Pars Enteghal Automatic 3 (ATF III)",                          // 218 APG
					"PAZ DEX II (D-21610)",                                         // 219 APH
					"PAZ Power ATF",                                                // 220 API
					"Petro-Canada Heavy Duty Synthetic Blend ATF",                  // 221 APJ
					"Lubrax OH-49-TDX*",                                            // 222 APK
					"Dura Drive HD Synthetic ATF",                                  // 223 APL
					"Petro-Canada DEXRON VI ATF (H-36006/J-60001)",                 // 224 APM
					"Galp Transmatic D II",                                         // 225 APN
					"Galp Transmatic D III (G-34534)",                              // 226 APO
					"ATF II",                                                       // 227 APP
					"Petronas ATF D3 (H-36017)",                                    // 228 APR
					"Petronas ATF D3 (F-30734)",                                    // 229 APR
					"All Fleet Multipurpose ATF",                                   // 230 APS
					"National Dexron®III / Mercon ATF",                             // 231 APT
					"Prista ATF",                                                   // 232 AQA
					"Prista ATF III",                                               // 233 AQB
					"Certified Dexron®III / Mercon ATF",                            // 234 AQC
					"Genuine Dexron®III / Mercon ATF",                              // 235 AQD
					"Lubriguard Dexron®III / Mercon ATF",                           // 236 AQE
					"QuakerState Dexron®III / Mercon ATF",                          // 237 AQF
					"Supra Tech Dexron®III / Mercon ATF",                           // 238 AQG
					"Hipol ATF II D",                                               // 239 AQH
					"Hipol ATF II E",                                               // 240 AQI
					"Hipol ATF III",                                                // 241 AQJ
					"Galaxmatic Dac",                                               // 242 AQK
					"Ravenol Dexron II E",                                          // 243 AQL
					"Ravenol Dexron III H",                                         // 244 AQM
					"Challois ATF III  (G-34052)",                                  // 245 AQO
					"Repsol Matic ATF",                                             // 246 AQP
					"Repsol Matic III",                                             // 247 AQQ
					"Repsol Matic Sintetico",                                       // 248 AQR
					"EURATF 3",                                                     // 249 AQS
					"ATF Type DII",                                                 // 250 AQT
					"ROWE ATF 8000",                                                // 251 ARC
					"America's Choice ATF (G-34287)*",                              // 252 ARF
					"Performance Plus ATF (G-34287)*",                              // 253 ARF
					"Parnas ATF Super (Dexron II D)",                               // 254 AUE
					"ATF Dexron®III*",                                              // 255 AVN
					"ATF II D*",                                                    // 256 AVN
					"#204SAT All Trans Supreme (H-36319)",                          // 257 AVS
					"Sepahan ATF-2 Dexron II-D",                                    // 258 AVT
					"FormulaShell Multi-Vehicle ATF",                               // 259 AVU
					"Pennzoil Mercon V",                                            // 260 AVV
					"Pennzoil Multi-Vehicle ATF",                                   // 261 AVV
					"Quaker State 4x4",                                             // 262 AVW
					"Quaker State Multi-Vehicle ATF",                               // 263 AVW
					"Shell ATF XS",                                                 // 264 BAG
					"Shell Donax TA (Shell Spirax S2 ATF Ax)",                      // 265 BAJ
					"Shell Donax TA-389 (Shell Spirax S2 ATF A389)",                // 266 BAK
					"Shell Donax TG",                                               // 267 BAL
					"Shell Donax TV (Shell Spirax S6 ATF VM)",                      // 268 BAU
					"Shell Donax TX (F-30162)",                                     // 269 BAV
					"Shell Donax TX (G-32003)",                                     // 270 BAV
					"Shell Donax TX (G-34077)",                                     // 271 BAV
					"Shell Donax TX (H-36203)",                                     // 272 BAV
					"Shell Donax TX (Shell Spirax S4 ATF HDX)",                     // 273 BAV
					"Silktran PSV-ATF",                                             // 274 BAW
					"GW ATF-III LD (H-36002)",                                      // 275 BAY
					"Madit Automatic (D-21247)",                                    // 276 BAZ
					"Madit Automatic II E",                                         // 277 BBD
					"Transmatic (D-22495)",                                         // 278 BBF
					"Sonol ATF D2D",                                                // 279 BBI
					"Hipospec ATF IID",                                             // 280 BBJ
					"Hipospec ATF III semisynthetic",                               // 281 BBK
					"SRS Wiolin ATF D",                                             // 282 BBR
					"SRS Wiolin ATF III",                                           // 283 BBS
					"Wintershall ATF Dexron S",                                     // 284 BBV
					"Statoil Syntomatic",                                           // 285 BBW
					"Statoil Transway DX III (G-34049)",                            // 286 BBY
					"Statoil TransWay PS DX III",                                   // 287 BBY
					"Statoil TransWay S DX II",                                     // 288 BBY
					"Statoil TransWay S DX III F",                                  // 289 BBY
					"TransWay DX II",                                               // 290 BBY
					"Teboil Fluid E",                                               // 291 BBZ
					"Teboil Fluid ES-MAX (E-25112)",                                // 292 BCC
					"Statoil Transway DX II",                                       // 293 BCD
					"Syneco ATF Dexron",                                            // 294 BCE
					"TEDEX ATF II D",                                               // 295 BCF
					"TEDEX ATF III",                                                // 296 BCG
					"TEDEX ATF II D",                                               // 297 BCH
					"TEDEX ATF III",                                                // 298 BCI
					"Termatic HD",                                                  // 299 BCJ
					"Texamatic 4261",                                               // 300 BCK
					"Texamatic 4291",                                               // 301 BCL
					"Texamatic 7080",                                               // 302 BCM
					"TNK ATF II D",                                                 // 303 BCN
					"Elfmatic G 3 Syn (G-34080)",                                   // 304 BCP
					"Elfmatic G2 Syn (E-25116)",                                    // 305 BCQ
					"Elfmatic G3 (G-34079)",                                        // 306 BCR
					"Finamatic II D",                                               // 307 BCS
					"Finamatic S 6726",                                             // 308 BCT
					"Gulf ATF D II D",                                              // 309 BCU
					"Gulf ATF Synthetic",                                           // 310 BCV
					"RTO Starmatic G3",                                             // 311 BCW
					"Total Fluid XLD FE",                                           // 312 BCX
					"Total Fluide At 42 (G-34196)",                                 // 313 BCX
					"Total Fluide ATX",                                             // 314 BCX
					"Total Fluide G3 (G-34291)",                                    // 315 BCX
					"Total Fluide II D (D-20356)",                                  // 316 BCX
					"Total Fluide Syn FE",                                          // 317 BCX
					"Total Fluidematic Syn",                                        // 318 BCX
					"Ufalub ATF",                                                   // 319 BCY
					"Unil Matic CN",                                                // 320 BCZ
					"Unil Matic DLZ III*",                                          // 321 BCZ
					"Unil Matic S",                                                 // 322 BCZ
					"Matic D",                                                      // 323 BCZ
					"Multi Purpose ATF (D-21460)",                                  // 324 BDB
					"Multi Purpose ATF (D-21647)",                                  // 325 BDB
					"Multi Purpose ATF (D-21966)",                                  // 326 BDB
					"Multi Purpose ATF (D-22413)",                                  // 327 BDB
					"ATF Dexron II (E-25106)",                                      // 328 BDC
					"SynGard",                                                      // 329 BDD
					"Valvo. Dexron®III(F-30122)/Mercon ATF*",                       // 330 BDE
					"Valvo. Dexron®III(F-30135)/Mercon ATF*",                       // 331 BDE
					"Valvoline SynPower ATF",                                       // 332 BDF
					"Veedol AFX (F-30668)",                                         // 333 BDG
					"Veedol ATF Dexron®III (F-30521)",                              // 334 BDG
					"Veedol ATF Unitrans Z",                                        // 335 BDG
					"Veedol ATF-M",                                                 // 336 BDG
					"Coastal Multi-Vehicle Synthetic Nlend ATF (H-36043)",          // 337 BDJ
					"Lubriguard Synthetic Blend ATF (H-36043)",                     // 338 BDK
					"SERVICE PRO Premium Universal Synthetic Blend ATF (H-36043)",  // 339 BDL
					"Warren Synthetic Blend ATF (H-36043)",                         // 340 BDM
					"ATF Dexron D86",                                               // 341 BEF
					"WOLF ATF D III",                                               // 342 BEG
					"ATF D III (G-34016)*",                                         // 343 BFF
					"Hidro ATF",                                                    // 344 BFP
					"Divinol Fluid III F",                                          // 345 BHA
				});
			#endregion
			this.cCBTransmissionoilTypNormal.Location = new System.Drawing.Point(357, 189);
			this.cCBTransmissionoilTypNormal.Name = "cCBTransmissionoilTypNormal";
			this.cCBTransmissionoilTypNormal.OnlyASCII = true;
			this.cCBTransmissionoilTypNormal.Size = new System.Drawing.Size(220, 21);
			this.cCBTransmissionoilTypNormal.TabIndex = 28;
			#endregion cCBTransmissionoilTypNormal

			#region cCBTRansmissionOilManufacturerNormal
			#region Einträge
			this.cCBTRansmissionOilManufacturerNormal.FormattingEnabled = true;
			this.cCBTRansmissionOilManufacturerNormal.Items.AddRange(
				new object[]{
			    "76Lubricants Co.", //   1 0
			    "Abu Dhabi National Oil Company", //   2 1
			    "Addinol Lube Oil GmbH", //   3 2
			    "Agip Schmiertechnik", //   4 3
			    "Alexandria Company", //   5 4
			    "Alexandria Mineral Oils Company (Amoc)", //   6 5
			    "Allegheny Petroleum Products Co.", //   7 6
			    "Amoco Petroleum Products", //   8 7
			    "Ampol Refineries Limited", //   9 8
			    "Aral AG", //  10 9
			    "Avia Mineralöl AG", //  11 A
			    "BayWa AG", //  12 B
			    "Bantleon Ulm", //  13 C
			    "Behran Oil Co.", //  14 D
			    "Belgin Madeni Yaglar", //  15 E
			    "BP plc.", //  16 F
			    "Bucher + Cie AG", //  17 G
			    "Caltex Petroleum Corporation", //  18 H
			    "Castrol Limited", //  19 I
			    "Cepsa Lubricantes S. A.", //  20 J
			    "Chempro SA", //  21 K
			    "ChevronTexaco Global Lubricants", //  22 L
			    "ChevronTexaco", //  23 M
			    "Citgo Petroleum Corporation", //  24 N
			    "Coastal Unilube Inc.", //  25 O
			    "Cofram Lubrifiants", //  26 P
			    "Cognis Corporation", //  27 Q
			    "Cyclon Hellas S.A.", //  28 R
			    "Conoco Phillips Company.", //  29 S
			    "De Oliebron B.V.", //  30 T
			    "Dea Mineralöl AG", //  31 U
			    "DE.FI.LU s.r.l.", //  32 V
			    "Delek Ltd.", //  33 W
			    "Delta Petroleum Company, Inc.", //  34 X
			    "Dryden Oil Company", //  35 Y
			    "Engen Petroleum Ltd.", //  36 Z
			    "Eni S.p.A.", //  37
			    "Ertoil S.A.", //  38
			    "Exxon Mobil Corporation,", //  39
			    " Fairfax, Virginia, USA", //  40
			    "FL Group", //  41
			    "FL Selenia spa-Villastellone-Italy", //  42
			    "Fuchs Europe Schmierstoffe GmbH", //  43
			    "G.B. Lubricants Ltd.", //  44
			    "Ginouves Georges SA", //  45
			    "Huiles Berliet S.A.", //  46
			    "Imperial Oil", //  47
			    "International Petroleum", //  48
			    "Ipiranga S. A.", //  49
			    "Ipiranga", //  50
			    "Italian Petroli s.p.a.", //  51
			    "JB GERMAN OIL", //  52
			    "Kluth Mineralölgroßhandlung", //  53
			    "Koramo Kolin a.s.", //  54
			    "Krafft S. A.", //  55
			    "Kuwait Petroleum R & T B.V.", //  56
			    "Kuwait Lube Oil Company", //  57
			    "Leprince + Siveke GmbH, Herford", //  58
			    "Liqui Moly GmbH", //  59
			    "Lubricating Specialities", //  60
			    "LD Lubrication Dutchmann GmbH", //  61
			    "Lubrication Engineers Int. AG", //  62
			    "Lubrication Engineers, Inc.", //  63
			    "Maziva Zagreb d.o.o.", //  64
			    "Meguin GmbH & Co. KG, Mineralölwerke", //  65
			    "Modex-Oil", //  66
			    "Mohawk Lubricants Ltd.", //  67
			    "Mol Hungarian Oil and Gas Co.", //  68
			    "Morris Lubricants", //  69
			    "Motul", //  70
			    "Nami Oil Ltd.", //  71
			    "Neste Lubricants Ltd.", //  72
			    "Norsk Olje A.S.", //  73
			    "Northland Products Company", //  74
			    "Oel-Brack AG", //  75
			    "Oil Refinery Belgrad", //  76
			    "Oil Refinery Modrica", //  77
			    "Oil Refinery Novi Sad", //  78
			    "OK-Lantmännen Smörjoljeproduktion AB", //  79
			    "OMV AG", //  80
			    "Opet", //  81
			    "Pakelo Motor Oil S.r.l.", //  82
			    "Panolin AG", //  83
			    "Paramo a.s.", //  84
			    "Pars Enteghal Automatic", //  85
			    "PAZ Lubricants & Chemicals", //  86
			    "Pennzoil", //  87
			    "Petrobras S. A.", //  88
			    "Petro Canada Lubricants", //  89
			    "Petrogal", //  90
			    "Petrogal Petroleos de Portugal S.A.", //  91
			    "Petrol Ofisi A.S.", //  92
			    "Petronas", //  93
			    "Pinnacle Oil Company", //  94
			    "Quaker State Corporation", //  95
			    "Rafineria Nafty Jedlicze S. A.", //  96
			    "Redoil Italia S.p.A.", //  97
			    "Repsol YPF Lubricantes y Especialidades, S.A.", //  98
			    "Repsol YPF S.A. (Argentinia)", //  99
			    "Rock Oil Company", // 100
			    "Safety-Kleen Corporation", // 101
			    "Sakson S.A.", // 102
			    "Saudi Arabian Lubricanting Oil Co. Jeddah", // 103
			    "Shell Canada Ltd.", // 104
			    "Shell International Petroleum Company", // 105
			    "Shell Oil USA", // 106
			    "Silkolene Lubricants PL", // 107
			    "Slovnaft JS Co", // 108
			    "Société Francaise Hafa", // 109
			    "Sonol Israel Ltd.", // 110
			    "SRS Schmierstoff Vertrieb GmbH", // 111
			    "Statoil Lubricants", // 112
			    "Sun Company, INC.", // 113
			    "Sun Oil Company NV", // 114
			    "Suomen Petrooli Oy", // 115
			    "Svenska Statoil AB", // 116
			    "Syneco S.p.A.", // 117
			    "Tedex Vertriebs GmbH Berlin", // 118
			    "Tedex Oil Sp.zo.o.", // 119
			    "Terpel Bucaramanga S.A.", // 120
			    "Texaco Global Products", // 121
			    "Total Lubrifiants S.A.", // 122
			    "Ufaneftechim", // 123
			    "Unil Deutschland GmbH, Bremen", // 124
			    "Unil Opal", // 125
			    "Unocal 76 Products Company", // 126
			    "Valvoline Company", // 127
			    "Valvoline Deutschland GmbH", // 128
			    "VEBA Öl AG", // 129
			    "Veedol International Limited", // 130
			    "Westfalen AG", // 131
			    "Yacco SAF", // 132
			    "YPF S.A.", // 133
			    "Zeller + Gmelin GmbH & Co" // 134
				});
			#endregion
			this.cCBTRansmissionOilManufacturerNormal.Location = new System.Drawing.Point(357, 162);
			this.cCBTRansmissionOilManufacturerNormal.Name = "cCBTRansmissionOilManufacturerNormal";
			this.cCBTRansmissionOilManufacturerNormal.OnlyASCII = true;
			this.cCBTRansmissionOilManufacturerNormal.Size = new System.Drawing.Size(220, 21);
			this.cCBTRansmissionOilManufacturerNormal.TabIndex = 27;
			this.cCBTranmsiionOilManufacturerLong.Items.Clear();
			foreach (object manufacturer in this.cCBTRansmissionOilManufacturerNormal.Items)
				this.cCBTranmsiionOilManufacturerLong.Items.Add(manufacturer);
			#endregion cCBTRansmissionOilManufacturerNormal

			#region Panel4

			this.panel4.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
			this.panel4.BackColor = System.Drawing.Color.Transparent;
			this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
			this.panel4.BackgroundImageLayout = ((ImageLayout)(ImageLayout.Center));
			this.panel4.Location = new System.Drawing.Point(637, 270);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(137, 144);
			this.panel4.TabIndex = 40;
			#endregion

			#region cTBTRansmissionVersion

			this.cTBTRansmissionVersion.BackColor = System.Drawing.Color.White;
			this.cTBTRansmissionVersion.BorderStyle = ((BorderStyle)(BorderStyle.FixedSingle));
			this.cTBTRansmissionVersion.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cTBTRansmissionVersion.ForeColor = System.Drawing.Color.Black;
			this.cTBTRansmissionVersion.Location = new System.Drawing.Point(357, 135);
			this.cTBTRansmissionVersion.Name = "cTBTRansmissionVersion";
			this.cTBTRansmissionVersion.OnlyASCII = true;
			this.cTBTRansmissionVersion.RightToLeft = ((RightToLeft)(RightToLeft.No));
			this.cTBTRansmissionVersion.ShortcutsEnabled = false;
			this.cTBTRansmissionVersion.Size = new System.Drawing.Size(220, 21);
			this.cTBTRansmissionVersion.TabIndex = 26;

			#endregion cTBTRansmissionVersion

			#region cTBTransmissionTypeText

			this.cTBTransmissionTypeText.BackColor = System.Drawing.Color.White;
			this.cTBTransmissionTypeText.BorderStyle = ((BorderStyle)(BorderStyle.FixedSingle));
			this.cTBTransmissionTypeText.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cTBTransmissionTypeText.ForeColor = System.Drawing.Color.Black;
			this.cTBTransmissionTypeText.Location = new System.Drawing.Point(357, 108);
			this.cTBTransmissionTypeText.Name = "cTBTransmissionTypeText";
			this.cTBTransmissionTypeText.OnlyASCII = true;
			this.cTBTransmissionTypeText.RightToLeft = ((RightToLeft)(RightToLeft.No));
			this.cTBTransmissionTypeText.ShortcutsEnabled = false;
			this.cTBTransmissionTypeText.Size = new System.Drawing.Size(220, 21);
			this.cTBTransmissionTypeText.TabIndex = 25;

			#endregion cTBTransmissionTypeText

			#region cTBTransmissionSerialNr

			this.cTBTransmissionSerialNr.BackColor = System.Drawing.Color.White;
			this.cTBTransmissionSerialNr.BorderStyle = ((BorderStyle)(BorderStyle.FixedSingle));
			this.cTBTransmissionSerialNr.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cTBTransmissionSerialNr.ForeColor = System.Drawing.Color.Black;
			this.cTBTransmissionSerialNr.Location = new System.Drawing.Point(357, 27);
			this.cTBTransmissionSerialNr.Name = "cTBTransmissionSerialNr";
			this.cTBTransmissionSerialNr.OnlyASCII = true;
			this.cTBTransmissionSerialNr.RightToLeft = ((RightToLeft)(RightToLeft.No));
			this.cTBTransmissionSerialNr.ShortcutsEnabled = false;
			this.cTBTransmissionSerialNr.Size = new System.Drawing.Size(220, 21);
			this.cTBTransmissionSerialNr.TabIndex = 22;

			#endregion cTBTransmissionSerialNr

			#region cCBTransmissionModel

			this.cCBTransmissionModel.FormattingEnabled = true;
			this.cCBTransmissionModel.Location = new System.Drawing.Point(357, 81);
			this.cCBTransmissionModel.Name = "cCBTransmissionModel";
			this.cCBTransmissionModel.OnlyASCII = true;
			this.cCBTransmissionModel.Size = new System.Drawing.Size(220, 21);
			this.cCBTransmissionModel.TabIndex = 24;

			#endregion cCBTransmissionModel

			#region cCBTransmissiontype

			this.cCBTransmissiontype.FormattingEnabled = true;
			this.cCBTransmissiontype.Items.AddRange(new object[] {
			"854.5",
		    "854.6",
		    "863.3",
		    "864.5",
		    "864.5H",
		    "884.5"});
			this.cCBTransmissiontype.Location = new System.Drawing.Point(357, 54);
			this.cCBTransmissiontype.Name = "cCBTransmissiontype";
			this.cCBTransmissiontype.OnlyASCII = true;
			this.cCBTransmissiontype.Size = new System.Drawing.Size(220, 21);
			this.cCBTransmissiontype.TabIndex = 23;

			#endregion cCBTransmissiontype

			#region CLTransmissionVersion

			this.CLTransmissionVersion.BackColor = System.Drawing.Color.Transparent;
			this.CLTransmissionVersion.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLTransmissionVersion.ForeColor = System.Drawing.Color.Black;
			this.CLTransmissionVersion.Location = new System.Drawing.Point(6, 136);
			this.CLTransmissionVersion.Name = "CLTransmissionVersion";
			this.CLTransmissionVersion.RightToLeft = ((RightToLeft)(RightToLeft.Yes));
			this.CLTransmissionVersion.Size = new System.Drawing.Size(335, 15);
			this.CLTransmissionVersion.TabIndex = 14;
			this.CLTransmissionVersion.Text = "Transmission Version";
			this.CLTransmissionVersion.TextAlign = ((ContentAlignment)(ContentAlignment.MiddleRight));

			#endregion CLTransmissionVersion

			#region CLTransmissionOilManufacturerLong

			this.CLTransmissionOilManufacturerLong.BackColor = System.Drawing.Color.Transparent;
			this.CLTransmissionOilManufacturerLong.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLTransmissionOilManufacturerLong.ForeColor = System.Drawing.Color.Black;
			this.CLTransmissionOilManufacturerLong.Location = new System.Drawing.Point(6, 218);
			this.CLTransmissionOilManufacturerLong.Name = "CLTransmissionOilManufacturerLong";
			this.CLTransmissionOilManufacturerLong.RightToLeft = ((RightToLeft)(RightToLeft.Yes));
			this.CLTransmissionOilManufacturerLong.Size = new System.Drawing.Size(335, 15);
			this.CLTransmissionOilManufacturerLong.TabIndex = 13;
			this.CLTransmissionOilManufacturerLong.Text = "Transmission Oil manufacturer Long";
			this.CLTransmissionOilManufacturerLong.TextAlign = ((ContentAlignment)(ContentAlignment.MiddleRight));

			#endregion CLTransmissionOilManufacturerLong

			#region CLTransmissionOilTypLong

			this.CLTransmissionOilTypLong.BackColor = System.Drawing.Color.Transparent;
			this.CLTransmissionOilTypLong.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLTransmissionOilTypLong.ForeColor = System.Drawing.Color.Black;
			this.CLTransmissionOilTypLong.Location = new System.Drawing.Point(6, 245);
			this.CLTransmissionOilTypLong.Name = "CLTransmissionOilTypLong";
			this.CLTransmissionOilTypLong.RightToLeft = ((RightToLeft)(RightToLeft.Yes));
			this.CLTransmissionOilTypLong.Size = new System.Drawing.Size(335, 15);
			this.CLTransmissionOilTypLong.TabIndex = 12;
			this.CLTransmissionOilTypLong.Text = "Transmission OilTyp long";
			this.CLTransmissionOilTypLong.TextAlign = ((ContentAlignment)(ContentAlignment.MiddleRight));

			#endregion CLTransmissionOilTypLong

			#region CLTransmissionOilTypNormal

			this.CLTransmissionOilTypNormal.BackColor = System.Drawing.Color.Transparent;
			this.CLTransmissionOilTypNormal.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLTransmissionOilTypNormal.ForeColor = System.Drawing.Color.Black;
			this.CLTransmissionOilTypNormal.Location = new System.Drawing.Point(6, 191);
			this.CLTransmissionOilTypNormal.Name = "CLTransmissionOilTypNormal";
			this.CLTransmissionOilTypNormal.RightToLeft = ((RightToLeft)(RightToLeft.Yes));
			this.CLTransmissionOilTypNormal.Size = new System.Drawing.Size(335, 15);
			this.CLTransmissionOilTypNormal.TabIndex = 11;
			this.CLTransmissionOilTypNormal.Text = "Transmission OilTyp normal";
			this.CLTransmissionOilTypNormal.TextAlign = ((ContentAlignment)(ContentAlignment.MiddleRight));

			#endregion CLTransmissionOilTypNormal

			#region CLTransmissionOilManufacturerNormal

			this.CLTransmissionOilManufacturerNormal.BackColor = System.Drawing.Color.Transparent;
			this.CLTransmissionOilManufacturerNormal.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLTransmissionOilManufacturerNormal.ForeColor = System.Drawing.Color.Black;
			this.CLTransmissionOilManufacturerNormal.Location = new System.Drawing.Point(6, 164);
			this.CLTransmissionOilManufacturerNormal.Name = "CLTransmissionOilManufacturerNormal";
			this.CLTransmissionOilManufacturerNormal.RightToLeft = ((RightToLeft)(RightToLeft.Yes));
			this.CLTransmissionOilManufacturerNormal.Size = new System.Drawing.Size(335, 15);
			this.CLTransmissionOilManufacturerNormal.TabIndex = 10;
			this.CLTransmissionOilManufacturerNormal.Text = "Transmission Oil manufacturer Normal";
			this.CLTransmissionOilManufacturerNormal.TextAlign = ((ContentAlignment)(ContentAlignment.MiddleRight));

			#endregion CLTransmissionOilManufacturerNormal

			#region CLTransmissiontypeText

			this.CLTransmissiontypeText.BackColor = System.Drawing.Color.Transparent;
			this.CLTransmissiontypeText.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLTransmissiontypeText.ForeColor = System.Drawing.Color.Black;
			this.CLTransmissiontypeText.Location = new System.Drawing.Point(6, 109);
			this.CLTransmissiontypeText.Name = "CLTransmissiontypeText";
			this.CLTransmissiontypeText.RightToLeft = ((RightToLeft)(RightToLeft.Yes));
			this.CLTransmissiontypeText.Size = new System.Drawing.Size(335, 15);
			this.CLTransmissiontypeText.TabIndex = 9;
			this.CLTransmissiontypeText.Text = "Transmission Type Text";
			this.CLTransmissiontypeText.TextAlign = ((ContentAlignment)(ContentAlignment.MiddleRight));

			#endregion CLTransmissiontypeText

			#region CLTransmissionModel

			this.CLTransmissionModel.BackColor = System.Drawing.Color.Transparent;
			this.CLTransmissionModel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLTransmissionModel.ForeColor = System.Drawing.Color.Black;
			this.CLTransmissionModel.Location = new System.Drawing.Point(6, 83);
			this.CLTransmissionModel.Name = "CLTransmissionModel";
			this.CLTransmissionModel.RightToLeft = ((RightToLeft)(RightToLeft.Yes));
			this.CLTransmissionModel.Size = new System.Drawing.Size(335, 15);
			this.CLTransmissionModel.TabIndex = 8;
			this.CLTransmissionModel.Text = "Transmission Model";
			this.CLTransmissionModel.TextAlign = ((ContentAlignment)(ContentAlignment.MiddleRight));

			#endregion CLTransmissionModel

			#region CLTransmissionType

			this.CLTransmissionType.BackColor = System.Drawing.Color.Transparent;
			this.CLTransmissionType.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLTransmissionType.ForeColor = System.Drawing.Color.Black;
			this.CLTransmissionType.Location = new System.Drawing.Point(6, 56);
			this.CLTransmissionType.Name = "CLTransmissionType";
			this.CLTransmissionType.RightToLeft = ((RightToLeft)(RightToLeft.Yes));
			this.CLTransmissionType.Size = new System.Drawing.Size(335, 15);
			this.CLTransmissionType.TabIndex = 7;
			this.CLTransmissionType.Text = "Transmission Type";
			this.CLTransmissionType.TextAlign = ((ContentAlignment)(ContentAlignment.MiddleRight));

			#endregion CLTransmissionType

			#region CLTransmissionSerialNR

			this.CLTransmissionSerialNR.BackColor = System.Drawing.Color.Transparent;
			this.CLTransmissionSerialNR.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLTransmissionSerialNR.ForeColor = System.Drawing.Color.Black;
			this.CLTransmissionSerialNR.Location = new System.Drawing.Point(6, 29);
			this.CLTransmissionSerialNR.Name = "CLTransmissionSerialNR";
			this.CLTransmissionSerialNR.RightToLeft = ((RightToLeft)(RightToLeft.Yes));
			this.CLTransmissionSerialNR.Size = new System.Drawing.Size(335, 15);
			this.CLTransmissionSerialNR.TabIndex = 6;
			this.CLTransmissionSerialNR.Text = "Transmission Serial Nr";
			this.CLTransmissionSerialNR.TextAlign = ((ContentAlignment)(ContentAlignment.MiddleRight));

			#endregion CLTransmissionSerialNR

			#region tabPageCustomer

			this.tabPageCustomer.AutoScroll = true;
			this.tabPageCustomer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageCustomer.BackgroundImage")));
			this.tabPageCustomer.BackgroundImageLayout = ((ImageLayout)(ImageLayout.Stretch));
			this.tabPageCustomer.Controls.Add(this.panel5);
			this.tabPageCustomer.Controls.Add(this.cTBCustomerWarrantyCode);
			this.tabPageCustomer.Controls.Add(this.cTBCustomerRegistrationNr);
			this.tabPageCustomer.Controls.Add(this.cTBCustomerDepot);
			this.tabPageCustomer.Controls.Add(this.cTBCustomerBusNr);
			this.tabPageCustomer.Controls.Add(this.cTBCustomerMail);
			this.tabPageCustomer.Controls.Add(this.cTBCustomerPhone);
			this.tabPageCustomer.Controls.Add(this.cTBCustomerContact);
			this.tabPageCustomer.Controls.Add(this.cTBCustomerTown);
			this.tabPageCustomer.Controls.Add(this.cTBCustomer);
			this.tabPageCustomer.Controls.Add(this.cCBCustomerCountry);
			this.tabPageCustomer.Controls.Add(this.CLCustomerWarrantyCode);
			this.tabPageCustomer.Controls.Add(this.CLCustomerRegistrationNr);
			this.tabPageCustomer.Controls.Add(this.CLCustomerDepot);
			this.tabPageCustomer.Controls.Add(this.CLCustomerBusNr);
			this.tabPageCustomer.Controls.Add(this.CLCustomerMail);
			this.tabPageCustomer.Controls.Add(this.CLCustomerPhone);
			this.tabPageCustomer.Controls.Add(this.LCustomerCL);
			this.tabPageCustomer.Controls.Add(this.CLCustomerTown);
			this.tabPageCustomer.Controls.Add(this.CLCustomerCountry);
			this.tabPageCustomer.Controls.Add(this.CLCustomer);
			this.tabPageCustomer.Location = new System.Drawing.Point(4, 35);
			this.tabPageCustomer.Name = "tabPageCustomer";
			this.tabPageCustomer.Padding = new Padding(3);
			this.tabPageCustomer.Size = new System.Drawing.Size(780, 422);
			this.tabPageCustomer.TabIndex = 3;
			this.tabPageCustomer.Text = "Customer";
			this.tabPageCustomer.UseVisualStyleBackColor = true;

			#endregion tabPageCustomer

			#region panel5

			this.panel5.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
			this.panel5.BackColor = System.Drawing.Color.Transparent;
			#endregion
		}
	}
}
