namespace TalvoNix.UserInterface {
    /// <summary>
    ///   Strongly-typed and parameterized string resources.
    /// </summary>
    public partial class GeographicCaptions {

        /// <summary>
        ///   Looks up a localized string similar to Ricardo de Albuquerque.
        /// </summary>
        // Metadata name: BD_85
        public static string BD_85 {
            get {
                return ResourceManager.GetString("BD_85", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Recife.
        /// </summary>
        // Metadata name: BD_86
        public static string BD_86 {
            get {
                return ResourceManager.GetString("BD_86", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to São José.
        /// </summary>
        // Metadata name: BD_87
        public static string BD_87 {
            get {
                return ResourceManager.GetString("BD_87", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Belgium.
        /// </summary>
        // Metadata name: BE
        public static string BE {
            get {
                return ResourceManager.GetString("BE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Brussels Capital.
        /// </summary>
        // Metadata name: BE_BRU
        public static string BE_BRU {
            get {
                return ResourceManager.GetString("BE_BRU", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Flanders.
        /// </summary>
        // Metadata name: BE_VLG
        public static string BE_VLG {
            get {
                return ResourceManager.GetString("BE_VLG", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wallonia.
        /// </summary>
        // Metadata name: BE_WAL
        public static string BE_WAL {
            get {
                return ResourceManager.GetString("BE_WAL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Burkina Faso.
        /// </summary>
        // Metadata name: BF
        public static string BF {
            get {
                return ResourceManager.GetString("BF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Balé.
        /// </summary>
        // Metadata name: BF_01
        public static string BF_01 {
            get {
                return ResourceManager.GetString("BF_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bam.
        /// </summary>
        // Metadata name: BF_02
        public static string BF_02 {
            get {
                return ResourceManager.GetString("BF_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bazega.
        /// </summary>
        // Metadata name: BF_03
        public static string BF_03 {
            get {
                return ResourceManager.GetString("BF_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bougouriba.
        /// </summary>
        // Metadata name: BF_04
        public static string BF_04 {
            get {
                return ResourceManager.GetString("BF_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Boulgou.
        /// </summary>
        // Metadata name: BF_05
        public static string BF_05 {
            get {
                return ResourceManager.GetString("BF_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Boulkiemdé.
        /// </summary>
        // Metadata name: BF_06
        public static string BF_06 {
            get {
                return ResourceManager.GetString("BF_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comérin.
        /// </summary>
        // Metadata name: BF_07
        public static string BF_07 {
            get {
                return ResourceManager.GetString("BF_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ganzourgou.
        /// </summary>
        // Metadata name: BF_08
        public static string BF_08 {
            get {
                return ResourceManager.GetString("BF_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gourma.
        /// </summary>
        // Metadata name: BF_09
        public static string BF_09 {
            get {
                return ResourceManager.GetString("BF_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Houet.
        /// </summary>
        // Metadata name: BF_10
        public static string BF_10 {
            get {
                return ResourceManager.GetString("BF_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kadiogo.
        /// </summary>
        // Metadata name: BF_11
        public static string BF_11 {
            get {
                return ResourceManager.GetString("BF_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kossi.
        /// </summary>
        // Metadata name: BF_12
        public static string BF_12 {
            get {
                return ResourceManager.GetString("BF_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mouhoun.
        /// </summary>
        // Metadata name: BF_13
        public static string BF_13 {
            get {
                return ResourceManager.GetString("BF_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulgaria.
        /// </summary>
        // Metadata name: BG
        public static string BG {
            get {
                return ResourceManager.GetString("BG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blagoevgrad.
        /// </summary>
        // Metadata name: BG_38
        public static string BG_38 {
            get {
                return ResourceManager.GetString("BG_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Burgas.
        /// </summary>
        // Metadata name: BG_39
        public static string BG_39 {
            get {
                return ResourceManager.GetString("BG_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dobrich.
        /// </summary>
        // Metadata name: BG_40
        public static string BG_40 {
            get {
                return ResourceManager.GetString("BG_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gabrovo.
        /// </summary>
        // Metadata name: BG_41
        public static string BG_41 {
            get {
                return ResourceManager.GetString("BG_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yambol.
        /// </summary>
        // Metadata name: BG_42
        public static string BG_42 {
            get {
                return ResourceManager.GetString("BG_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kardzhali.
        /// </summary>
        // Metadata name: BG_43
        public static string BG_43 {
            get {
                return ResourceManager.GetString("BG_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kyustendil.
        /// </summary>
        // Metadata name: BG_44
        public static string BG_44 {
            get {
                return ResourceManager.GetString("BG_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lovech.
        /// </summary>
        // Metadata name: BG_45
        public static string BG_45 {
            get {
                return ResourceManager.GetString("BG_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Montana.
        /// </summary>
        // Metadata name: BG_46
        public static string BG_46 {
            get {
                return ResourceManager.GetString("BG_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pazardzhik.
        /// </summary>
        // Metadata name: BG_47
        public static string BG_47 {
            get {
                return ResourceManager.GetString("BG_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pernik.
        /// </summary>
        // Metadata name: BG_48
        public static string BG_48 {
            get {
                return ResourceManager.GetString("BG_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pleven.
        /// </summary>
        // Metadata name: BG_49
        public static string BG_49 {
            get {
                return ResourceManager.GetString("BG_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plovdiv.
        /// </summary>
        // Metadata name: BG_50
        public static string BG_50 {
            get {
                return ResourceManager.GetString("BG_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Razgrad.
        /// </summary>
        // Metadata name: BG_51
        public static string BG_51 {
            get {
                return ResourceManager.GetString("BG_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ruse.
        /// </summary>
        // Metadata name: BG_52
        public static string BG_52 {
            get {
                return ResourceManager.GetString("BG_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shumen.
        /// </summary>
        // Metadata name: BG_53
        public static string BG_53 {
            get {
                return ResourceManager.GetString("BG_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Silistra.
        /// </summary>
        // Metadata name: BG_54
        public static string BG_54 {
            get {
                return ResourceManager.GetString("BG_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sliven.
        /// </summary>
        // Metadata name: BG_55
        public static string BG_55 {
            get {
                return ResourceManager.GetString("BG_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smolyan.
        /// </summary>
        // Metadata name: BG_56
        public static string BG_56 {
            get {
                return ResourceManager.GetString("BG_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sofia.
        /// </summary>
        // Metadata name: BG_57
        public static string BG_57 {
            get {
                return ResourceManager.GetString("BG_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sofia City.
        /// </summary>
        // Metadata name: BG_58
        public static string BG_58 {
            get {
                return ResourceManager.GetString("BG_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stara Zagora.
        /// </summary>
        // Metadata name: BG_59
        public static string BG_59 {
            get {
                return ResourceManager.GetString("BG_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Targovishte.
        /// </summary>
        // Metadata name: BG_60
        public static string BG_60 {
            get {
                return ResourceManager.GetString("BG_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Varna.
        /// </summary>
        // Metadata name: BG_61
        public static string BG_61 {
            get {
                return ResourceManager.GetString("BG_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Veliko Tarnovo.
        /// </summary>
        // Metadata name: BG_62
        public static string BG_62 {
            get {
                return ResourceManager.GetString("BG_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vidin.
        /// </summary>
        // Metadata name: BG_63
        public static string BG_63 {
            get {
                return ResourceManager.GetString("BG_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vratsa.
        /// </summary>
        // Metadata name: BG_64
        public static string BG_64 {
            get {
                return ResourceManager.GetString("BG_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vratsia.
        /// </summary>
        // Metadata name: BG_65
        public static string BG_65 {
            get {
                return ResourceManager.GetString("BG_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bahrain.
        /// </summary>
        // Metadata name: BH
        public static string BH {
            get {
                return ResourceManager.GetString("BH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Capital.
        /// </summary>
        // Metadata name: BH_15
        public static string BH_15 {
            get {
                return ResourceManager.GetString("BH_15", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Muharraq.
        /// </summary>
        // Metadata name: BH_16
        public static string BH_16 {
            get {
                return ResourceManager.GetString("BH_16", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Northern.
        /// </summary>
        // Metadata name: BH_17
        public static string BH_17 {
            get {
                return ResourceManager.GetString("BH_17", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Southern.
        /// </summary>
        // Metadata name: BH_18
        public static string BH_18 {
            get {
                return ResourceManager.GetString("BH_18", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Central.
        /// </summary>
        // Metadata name: BH_19
        public static string BH_19 {
            get {
                return ResourceManager.GetString("BH_19", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Burundi.
        /// </summary>
        // Metadata name: BI
        public static string BI {
            get {
                return ResourceManager.GetString("BI", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bubanza.
        /// </summary>
        // Metadata name: BI_09
        public static string BI_09 {
            get {
                return ResourceManager.GetString("BI_09", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bujumbura Urbaine.
        /// </summary>
        // Metadata name: BI_10
        public static string BI_10 {
            get {
                return ResourceManager.GetString("BI_10", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bujumbura Rural.
        /// </summary>
        // Metadata name: BI_11
        public static string BI_11 {
            get {
                return ResourceManager.GetString("BI_11", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bururi.
        /// </summary>
        // Metadata name: BI_12
        public static string BI_12 {
            get {
                return ResourceManager.GetString("BI_12", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cankuzo.
        /// </summary>
        // Metadata name: BI_13
        public static string BI_13 {
            get {
                return ResourceManager.GetString("BI_13", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cibitoke.
        /// </summary>
        // Metadata name: BI_14
        public static string BI_14 {
            get {
                return ResourceManager.GetString("BI_14", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gitega.
        /// </summary>
        // Metadata name: BI_15
        public static string BI_15 {
            get {
                return ResourceManager.GetString("BI_15", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Karuzi.
        /// </summary>
        // Metadata name: BI_16
        public static string BI_16 {
            get {
                return ResourceManager.GetString("BI_16", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kayanza.
        /// </summary>
        // Metadata name: BI_17
        public static string BI_17 {
            get {
                return ResourceManager.GetString("BI_17", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kirundo.
        /// </summary>
        // Metadata name: BI_18
        public static string BI_18 {
            get {
                return ResourceManager.GetString("BI_18", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Makamba.
        /// </summary>
        // Metadata name: BI_19
        public static string BI_19 {
            get {
                return ResourceManager.GetString("BI_19", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Muramvya.
        /// </summary>
        // Metadata name: BI_20
        public static string BI_20 {
            get {
                return ResourceManager.GetString("BI_20", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Muyinga.
        /// </summary>
        // Metadata name: BI_21
        public static string BI_21 {
            get {
                return ResourceManager.GetString("BI_21", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mwaro.
        /// </summary>
        // Metadata name: BI_22
        public static string BI_22 {
            get {
                return ResourceManager.GetString("BI_22", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ngozi.
        /// </summary>
        // Metadata name: BI_23
        public static string BI_23 {
            get {
                return ResourceManager.GetString("BI_23", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rumonge.
        /// </summary>
        // Metadata name: BI_24
        public static string BI_24 {
            get {
                return ResourceManager.GetString("BI_24", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rutana.
        /// </summary>
        // Metadata name: BI_25
        public static string BI_25 {
            get {
                return ResourceManager.GetString("BI_25", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Benin.
        /// </summary>
        // Metadata name: BJ
        public static string BJ {
            get {
                return ResourceManager.GetString("BJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alibori.
        /// </summary>
        // Metadata name: BJ_07
        public static string BJ_07 {
            get {
                return ResourceManager.GetString("BJ_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Atakora.
        /// </summary>
        // Metadata name: BJ_08
        public static string BJ_08 {
            get {
                return ResourceManager.GetString("BJ_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Atlantique.
        /// </summary>
        // Metadata name: BJ_09
        public static string BJ_09 {
            get {
                return ResourceManager.GetString("BJ_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Borgou.
        /// </summary>
        // Metadata name: BJ_10
        public static string BJ_10 {
            get {
                return ResourceManager.GetString("BJ_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collines.
        /// </summary>
        // Metadata name: BJ_11
        public static string BJ_11 {
            get {
                return ResourceManager.GetString("BJ_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zou.
        /// </summary>
        // Metadata name: BJ_12
        public static string BJ_12 {
            get {
                return ResourceManager.GetString("BJ_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Donga.
        /// </summary>
        // Metadata name: BJ_13
        public static string BJ_13 {
            get {
                return ResourceManager.GetString("BJ_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kouffo.
        /// </summary>
        // Metadata name: BJ_14
        public static string BJ_14 {
            get {
                return ResourceManager.GetString("BJ_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Littoral.
        /// </summary>
        // Metadata name: BJ_15
        public static string BJ_15 {
            get {
                return ResourceManager.GetString("BJ_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mono.
        /// </summary>
        // Metadata name: BJ_16
        public static string BJ_16 {
            get {
                return ResourceManager.GetString("BJ_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ouémé.
        /// </summary>
        // Metadata name: BJ_17
        public static string BJ_17 {
            get {
                return ResourceManager.GetString("BJ_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plateau.
        /// </summary>
        // Metadata name: BJ_18
        public static string BJ_18 {
            get {
                return ResourceManager.GetString("BJ_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saint Barthélemy.
        /// </summary>
        // Metadata name: BL
        public static string BL {
            get {
                return ResourceManager.GetString("BL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bermuda.
        /// </summary>
        // Metadata name: BM
        public static string BM {
            get {
                return ResourceManager.GetString("BM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Devonshire.
        /// </summary>
        // Metadata name: BM_01
        public static string BM_01 {
            get {
                return ResourceManager.GetString("BM_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hamilton.
        /// </summary>
        // Metadata name: BM_02
        public static string BM_02 {
            get {
                return ResourceManager.GetString("BM_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hamilton.
        /// </summary>
        // Metadata name: BM_03
        public static string BM_03 {
            get {
                return ResourceManager.GetString("BM_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paget.
        /// </summary>
        // Metadata name: BM_04
        public static string BM_04 {
            get {
                return ResourceManager.GetString("BM_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pembroke.
        /// </summary>
        // Metadata name: BM_05
        public static string BM_05 {
            get {
                return ResourceManager.GetString("BM_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saint George.
        /// </summary>
        // Metadata name: BM_06
        public static string BM_06 {
            get {
                return ResourceManager.GetString("BM_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sandys.
        /// </summary>
        // Metadata name: BM_07
        public static string BM_07 {
            get {
                return ResourceManager.GetString("BM_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Southampton.
        /// </summary>
        // Metadata name: BM_08
        public static string BM_08 {
            get {
                return ResourceManager.GetString("BM_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smith´s.
        /// </summary>
        // Metadata name: BM_09
        public static string BM_09 {
            get {
                return ResourceManager.GetString("BM_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warwick.
        /// </summary>
        // Metadata name: BM_10
        public static string BM_10 {
            get {
                return ResourceManager.GetString("BM_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized string for the key BM_11.
        /// </summary>
        // Metadata name: BM_11
        public static string BM_11 {
            get {
                return ResourceManager.GetString("BM_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brunei.
        /// </summary>
        // Metadata name: BN
        public static string BN {
            get {
                return ResourceManager.GetString("BN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brunei-Muara.
        /// </summary>
        // Metadata name: BN_01
        public static string BN_01 {
            get {
                return ResourceManager.GetString("BN_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belait.
        /// </summary>
        // Metadata name: BN_02
        public static string BN_02 {
            get {
                return ResourceManager.GetString("BN_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tutong.
        /// </summary>
        // Metadata name: BN_03
        public static string BN_03 {
            get {
                return ResourceManager.GetString("BN_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temburong.
        /// </summary>
        // Metadata name: BN_04
        public static string BN_04 {
            get {
                return ResourceManager.GetString("BN_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolivia.
        /// </summary>
        // Metadata name: BO
        public static string BO {
            get {
                return ResourceManager.GetString("BO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chuquisaca.
        /// </summary>
        // Metadata name: BO_01
        public static string BO_01 {
            get {
                return ResourceManager.GetString("BO_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La Paz.
        /// </summary>
        // Metadata name: BO_02
        public static string BO_02 {
            get {
                return ResourceManager.GetString("BO_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cochabamba.
        /// </summary>
        // Metadata name: BO_03
        public static string BO_03 {
            get {
                return ResourceManager.GetString("BO_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oruro.
        /// </summary>
        // Metadata name: BO_04
        public static string BO_04 {
            get {
                return ResourceManager.GetString("BO_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Potosí.
        /// </summary>
        // Metadata name: BO_05
        public static string BO_05 {
            get {
                return ResourceManager.GetString("BO_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tarija.
        /// </summary>
        // Metadata name: BO_06
        public static string BO_06 {
            get {
                return ResourceManager.GetString("BO_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Santa Cruz.
        /// </summary>
        // Metadata name: BO_07
        public static string BO_07 {
            get {
                return ResourceManager.GetString("BO_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beni.
        /// </summary>
        // Metadata name: BO_08
        public static string BO_08 {
            get {
                return ResourceManager.GetString("BO_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pando.
        /// </summary>
        // Metadata name: BO_09
        public static string BO_09 {
            get {
                return ResourceManager.GetString("BO_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bonaire.
        /// </summary>
        // Metadata name: BQ
        public static string BQ {
            get {
                return ResourceManager.GetString("BQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bonaire.
        /// </summary>
        // Metadata name: BQ_BO
        public static string BQ_BO {
            get {
                return ResourceManager.GetString("BQ_BO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saba.
        /// </summary>
        // Metadata name: BQ_SB
        public static string BQ_SB {
            get {
                return ResourceManager.GetString("BQ_SB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sint Eustatius.
        /// </summary>
        // Metadata name: BQ_SE
        public static string BQ_SE {
            get {
                return ResourceManager.GetString("BQ_SE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Brazil.
        /// </summary>
        // Metadata name: BR
        public static string BR {
            get {
                return ResourceManager.GetString("BR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Acre.
        /// </summary>
        // Metadata name: BR_01
        public static string BR_01 {
            get {
                return ResourceManager.GetString("BR_01", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alagoas.
        /// </summary>
        // Metadata name: BR_02
        public static string BR_02 {
            get {
                return ResourceManager.GetString("BR_02", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Amapá.
        /// </summary>
        // Metadata name: BR_03
        public static string BR_03 {
            get {
                return ResourceManager.GetString("BR_03", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Amazonas.
        /// </summary>
        // Metadata name: BR_04
        public static string BR_04 {
            get {
                return ResourceManager.GetString("BR_04", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bahia.
        /// </summary>
        // Metadata name: BR_05
        public static string BR_05 {
            get {
                return ResourceManager.GetString("BR_05", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ceará.
        /// </summary>
        // Metadata name: BR_06
        public static string BR_06 {
            get {
                return ResourceManager.GetString("BR_06", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Distrito Federal.
        /// </summary>
        // Metadata name: BR_07
        public static string BR_07 {
            get {
                return ResourceManager.GetString("BR_07", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Espírito Santo.
        /// </summary>
        // Metadata name: BR_08
        public static string BR_08 {
            get {
                return ResourceManager.GetString("BR_08", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mato Grosso do Sul.
        /// </summary>
        // Metadata name: BR_11
        public static string BR_11 {
            get {
                return ResourceManager.GetString("BR_11", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Maranhão.
        /// </summary>
        // Metadata name: BR_13
        public static string BR_13 {
            get {
                return ResourceManager.GetString("BR_13", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Minas Gerais.
        /// </summary>
        // Metadata name: BR_14
        public static string BR_14 {
            get {
                return ResourceManager.GetString("BR_14", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pará.
        /// </summary>
        // Metadata name: BR_15
        public static string BR_15 {
            get {
                return ResourceManager.GetString("BR_15", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Paraíba.
        /// </summary>
        // Metadata name: BR_16
        public static string BR_16 {
            get {
                return ResourceManager.GetString("BR_16", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Paraná.
        /// </summary>
        // Metadata name: BR_17
        public static string BR_17 {
            get {
                return ResourceManager.GetString("BR_17", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pernambuco.
        /// </summary>
        // Metadata name: BR_18
        public static string BR_18 {
            get {
                return ResourceManager.GetString("BR_18", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rio de Janeiro.
        /// </summary>
        // Metadata name: BR_20
        public static string BR_20 {
            get {
                return ResourceManager.GetString("BR_20", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rio Grande do Norte.
        /// </summary>
        // Metadata name: BR_21
        public static string BR_21 {
            get {
                return ResourceManager.GetString("BR_21", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rio Grande do Sul.
        /// </summary>
        // Metadata name: BR_22
        public static string BR_22 {
            get {
                return ResourceManager.GetString("BR_22", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rondônia.
        /// </summary>
        // Metadata name: BR_23
        public static string BR_23 {
            get {
                return ResourceManager.GetString("BR_23", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Santa Catarina.
        /// </summary>
        // Metadata name: BR_24
        public static string BR_24 {
            get {
                return ResourceManager.GetString("BR_24", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to São Paulo.
        /// </summary>
        // Metadata name: BR_25
        public static string BR_25 {
            get {
                return ResourceManager.GetString("BR_25", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tocantins.
        /// </summary>
        // Metadata name: BR_26
        public static string BR_26 {
            get {
                return ResourceManager.GetString("BR_26", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Roraima.
        /// </summary>
        // Metadata name: BR_27
        public static string BR_27 {
            get {
                return ResourceManager.GetString("BR_27", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mato Grosso.
        /// </summary>
        // Metadata name: BR_28
        public static string BR_28 {
            get {
                return ResourceManager.GetString("BR_28", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Goiás.
        /// </summary>
        // Metadata name: BR_29
        public static string BR_29 {
            get {
                return ResourceManager.GetString("BR_29", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sergipe.
        /// </summary>
        // Metadata name: BR_30
        public static string BR_30 {
            get {
                return ResourceManager.GetString("BR_30", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Piauí.
        /// </summary>
        // Metadata name: BR_31
        public static string BR_31 {
            get {
                return ResourceManager.GetString("BR_31", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bahamas, The.
        /// </summary>
        // Metadata name: BS
        public static string BS {
            get {
                return ResourceManager.GetString("BS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Acklins.
        /// </summary>
        // Metadata name: BS_05
        public static string BS_05 {
            get {
                return ResourceManager.GetString("BS_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Acklins and Crooked Islands.
        /// </summary>
        // Metadata name: BS_06
        public static string BS_06 {
            get {
                return ResourceManager.GetString("BS_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adelaide.
        /// </summary>
        // Metadata name: BS_10
        public static string BS_10 {
            get {
                return ResourceManager.GetString("BS_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Andros.
        /// </summary>
        // Metadata name: BS_13
        public static string BS_13 {
            get {
                return ResourceManager.GetString("BS_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bimini.
        /// </summary>
        // Metadata name: BS_15
        public static string BS_15 {
            get {
                return ResourceManager.GetString("BS_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Biminis and Cat Cay.
        /// </summary>
        // Metadata name: BS_16
        public static string BS_16 {
            get {
                return ResourceManager.GetString("BS_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cat Cay.
        /// </summary>
        // Metadata name: BS_18
        public static string BS_18 {
            get {
                return ResourceManager.GetString("BS_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cat Island.
        /// </summary>
        // Metadata name: BS_22
        public static string BS_22 {
            get {
                return ResourceManager.GetString("BS_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eleuthera.
        /// </summary>
        // Metadata name: BS_23
        public static string BS_23 {
            get {
                return ResourceManager.GetString("BS_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exuma and Cays.
        /// </summary>
        // Metadata name: BS_24
        public static string BS_24 {
            get {
                return ResourceManager.GetString("BS_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grand Bahama.
        /// </summary>
        // Metadata name: BS_25
        public static string BS_25 {
            get {
                return ResourceManager.GetString("BS_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fresh Creek.
        /// </summary>
        // Metadata name: BS_26
        public static string BS_26 {
            get {
                return ResourceManager.GetString("BS_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Freeport.
        /// </summary>
        // Metadata name: BS_27
        public static string BS_27 {
            get {
                return ResourceManager.GetString("BS_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High Rock.
        /// </summary>
        // Metadata name: BS_28
        public static string BS_28 {
            get {
                return ResourceManager.GetString("BS_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inagua.
        /// </summary>
        // Metadata name: BS_29
        public static string BS_29 {
            get {
                return ResourceManager.GetString("BS_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kemps Bay.
        /// </summary>
        // Metadata name: BS_30
        public static string BS_30 {
            get {
                return ResourceManager.GetString("BS_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Long Island.
        /// </summary>
        // Metadata name: BS_31
        public static string BS_31 {
            get {
                return ResourceManager.GetString("BS_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marsh Harbor.
        /// </summary>
        // Metadata name: BS_32
        public static string BS_32 {
            get {
                return ResourceManager.GetString("BS_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mayaguana.
        /// </summary>
        // Metadata name: BS_33
        public static string BS_33 {
            get {
                return ResourceManager.GetString("BS_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moore´s Island.
        /// </summary>
        // Metadata name: BS_34
        public static string BS_34 {
            get {
                return ResourceManager.GetString("BS_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nassau.
        /// </summary>
        // Metadata name: BS_35
        public static string BS_35 {
            get {
                return ResourceManager.GetString("BS_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Providence.
        /// </summary>
        // Metadata name: BS_36
        public static string BS_36 {
            get {
                return ResourceManager.GetString("BS_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ragged Island.
        /// </summary>
        // Metadata name: BS_37
        public static string BS_37 {
            get {
                return ResourceManager.GetString("BS_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rock Sound.
        /// </summary>
        // Metadata name: BS_38
        public static string BS_38 {
            get {
                return ResourceManager.GetString("BS_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to San Salvador.
        /// </summary>
        // Metadata name: BS_39
        public static string BS_39 {
            get {
                return ResourceManager.GetString("BS_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to San Salvador and Rum Cay.
        /// </summary>
        // Metadata name: BS_40
        public static string BS_40 {
            get {
                return ResourceManager.GetString("BS_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sandy Point.
        /// </summary>
        // Metadata name: BS_41
        public static string BS_41 {
            get {
                return ResourceManager.GetString("BS_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spanish Wells.
        /// </summary>
        // Metadata name: BS_42
        public static string BS_42 {
            get {
                return ResourceManager.GetString("BS_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to San Salvador.
        /// </summary>
        // Metadata name: BS_43
        public static string BS_43 {
            get {
                return ResourceManager.GetString("BS_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Berry Islands.
        /// </summary>
        // Metadata name: BS_44
        public static string BS_44 {
            get {
                return ResourceManager.GetString("BS_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Black Point.
        /// </summary>
        // Metadata name: BS_45
        public static string BS_45 {
            get {
                return ResourceManager.GetString("BS_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Central Abaco.
        /// </summary>
        // Metadata name: BS_46
        public static string BS_46 {
            get {
                return ResourceManager.GetString("BS_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Central Andros.
        /// </summary>
        // Metadata name: BS_47
        public static string BS_47 {
            get {
                return ResourceManager.GetString("BS_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Central Eleuthera.
        /// </summary>
        // Metadata name: BS_48
        public static string BS_48 {
            get {
                return ResourceManager.GetString("BS_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to East Grand Bahama.
        /// </summary>
        // Metadata name: BS_49
        public static string BS_49 {
            get {
                return ResourceManager.GetString("BS_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grand Cay.
        /// </summary>
        // Metadata name: BS_50
        public static string BS_50 {
            get {
                return ResourceManager.GetString("BS_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to North Abaco.
        /// </summary>
        // Metadata name: BS_51
        public static string BS_51 {
            get {
                return ResourceManager.GetString("BS_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to North Andros.
        /// </summary>
        // Metadata name: BS_52
        public static string BS_52 {
            get {
                return ResourceManager.GetString("BS_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to North Eleuthera.
        /// </summary>
        // Metadata name: BS_53
        public static string BS_53 {
            get {
                return ResourceManager.GetString("BS_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to South Abaco.
        /// </summary>
        // Metadata name: BS_54
        public static string BS_54 {
            get {
                return ResourceManager.GetString("BS_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bhutan.
        /// </summary>
        // Metadata name: BT
        public static string BT {
            get {
                return ResourceManager.GetString("BT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bumthang.
        /// </summary>
        // Metadata name: BT_05
        public static string BT_05 {
            get {
                return ResourceManager.GetString("BT_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chhukha.
        /// </summary>
        // Metadata name: BT_06
        public static string BT_06 {
            get {
                return ResourceManager.GetString("BT_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dagana.
        /// </summary>
        // Metadata name: BT_07
        public static string BT_07 {
            get {
                return ResourceManager.GetString("BT_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gasa.
        /// </summary>
        // Metadata name: BT_08
        public static string BT_08 {
            get {
                return ResourceManager.GetString("BT_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ha.
        /// </summary>
        // Metadata name: BT_09
        public static string BT_09 {
            get {
                return ResourceManager.GetString("BT_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lhuntse.
        /// </summary>
        // Metadata name: BT_10
        public static string BT_10 {
            get {
                return ResourceManager.GetString("BT_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mongar.
        /// </summary>
        // Metadata name: BT_11
        public static string BT_11 {
            get {
                return ResourceManager.GetString("BT_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paro.
        /// </summary>
        // Metadata name: BT_12
        public static string BT_12 {
            get {
                return ResourceManager.GetString("BT_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pemagatshel.
        /// </summary>
        // Metadata name: BT_13
        public static string BT_13 {
            get {
                return ResourceManager.GetString("BT_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Punakha.
        /// </summary>
        // Metadata name: BT_14
        public static string BT_14 {
            get {
                return ResourceManager.GetString("BT_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Samdrup Jongkhar.
        /// </summary>
        // Metadata name: BT_15
        public static string BT_15 {
            get {
                return ResourceManager.GetString("BT_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Samtse.
        /// </summary>
        // Metadata name: BT_16
        public static string BT_16 {
            get {
                return ResourceManager.GetString("BT_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sarpang.
        /// </summary>
        // Metadata name: BT_17
        public static string BT_17 {
            get {
                return ResourceManager.GetString("BT_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thimphu.
        /// </summary>
        // Metadata name: BT_18
        public static string BT_18 {
            get {
                return ResourceManager.GetString("BT_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trashigang.
        /// </summary>
        // Metadata name: BT_19
        public static string BT_19 {
            get {
                return ResourceManager.GetString("BT_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tashiyangtse.
        /// </summary>
        // Metadata name: BT_20
        public static string BT_20 {
            get {
                return ResourceManager.GetString("BT_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trongsa.
        /// </summary>
        // Metadata name: BT_21
        public static string BT_21 {
            get {
                return ResourceManager.GetString("BT_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tsirang.
        /// </summary>
        // Metadata name: BT_22
        public static string BT_22 {
            get {
                return ResourceManager.GetString("BT_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wangdue Phodrang.
        /// </summary>
        // Metadata name: BT_23
        public static string BT_23 {
            get {
                return ResourceManager.GetString("BT_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zhemgang.
        /// </summary>
        // Metadata name: BT_24
        public static string BT_24 {
            get {
                return ResourceManager.GetString("BT_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bouvet Island.
        /// </summary>
        // Metadata name: BV
        public static string BV {
            get {
                return ResourceManager.GetString("BV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bouvet Island.
        /// </summary>
        // Metadata name: BV_00
        public static string BV_00 {
            get {
                return ResourceManager.GetString("BV_00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Botswana.
        /// </summary>
        // Metadata name: BW
        public static string BW {
            get {
                return ResourceManager.GetString("BW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Central.
        /// </summary>
        // Metadata name: BW_01
        public static string BW_01 {
            get {
                return ResourceManager.GetString("BW_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kgalagadi.
        /// </summary>
        // Metadata name: BW_03
        public static string BW_03 {
            get {
                return ResourceManager.GetString("BW_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kgatleng.
        /// </summary>
        // Metadata name: BW_04
        public static string BW_04 {
            get {
                return ResourceManager.GetString("BW_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kweneng.
        /// </summary>
        // Metadata name: BW_05
        public static string BW_05 {
            get {
                return ResourceManager.GetString("BW_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ngamiland.
        /// </summary>
        // Metadata name: BW_06
        public static string BW_06 {
            get {
                return ResourceManager.GetString("BW_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to South-East.
        /// </summary>
        // Metadata name: BW_08
        public static string BW_08 {
            get {
                return ResourceManager.GetString("BW_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Southern.
        /// </summary>
        // Metadata name: BW_09
        public static string BW_09 {
            get {
                return ResourceManager.GetString("BW_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to North-East.
        /// </summary>
        // Metadata name: BW_10
        public static string BW_10 {
            get {
                return ResourceManager.GetString("BW_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to North-West.
        /// </summary>
        // Metadata name: BW_11
        public static string BW_11 {
            get {
                return ResourceManager.GetString("BW_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belarus.
        /// </summary>
        // Metadata name: BY
        public static string BY {
            get {
                return ResourceManager.GetString("BY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brest.
        /// </summary>
        // Metadata name: BY_01
        public static string BY_01 {
            get {
                return ResourceManager.GetString("BY_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gomel.
        /// </summary>
        // Metadata name: BY_02
        public static string BY_02 {
            get {
                return ResourceManager.GetString("BY_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grodno.
        /// </summary>
        // Metadata name: BY_03
        public static string BY_03 {
            get {
                return ResourceManager.GetString("BY_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mahilyou.
        /// </summary>
        // Metadata name: BY_04
        public static string BY_04 {
            get {
                return ResourceManager.GetString("BY_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minsk.
        /// </summary>
        // Metadata name: BY_05
        public static string BY_05 {
            get {
                return ResourceManager.GetString("BY_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minsk City.
        /// </summary>
        // Metadata name: BY_06
        public static string BY_06 {
            get {
                return ResourceManager.GetString("BY_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vitsyebsk.
        /// </summary>
        // Metadata name: BY_07
        public static string BY_07 {
            get {
                return ResourceManager.GetString("BY_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belize.
        /// </summary>
        // Metadata name: BZ
        public static string BZ {
            get {
                return ResourceManager.GetString("BZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belize.
        /// </summary>
        // Metadata name: BZ_01
        public static string BZ_01 {
            get {
                return ResourceManager.GetString("BZ_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cayo.
        /// </summary>
        // Metadata name: BZ_02
        public static string BZ_02 {
            get {
                return ResourceManager.GetString("BZ_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Corozal.
        /// </summary>
        // Metadata name: BZ_03
        public static string BZ_03 {
            get {
                return ResourceManager.GetString("BZ_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Orange Walk.
        /// </summary>
        // Metadata name: BZ_04
        public static string BZ_04 {
            get {
                return ResourceManager.GetString("BZ_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stann Creek.
        /// </summary>
        // Metadata name: BZ_05
        public static string BZ_05 {
            get {
                return ResourceManager.GetString("BZ_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toledo.
        /// </summary>
        // Metadata name: BZ_06
        public static string BZ_06 {
            get {
                return ResourceManager.GetString("BZ_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Canada.
        /// </summary>
        // Metadata name: CA
        public static string CA {
            get {
                return ResourceManager.GetString("CA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alberta.
        /// </summary>
        // Metadata name: CA_01
        public static string CA_01 {
            get {
                return ResourceManager.GetString("CA_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to British Columbia.
        /// </summary>
        // Metadata name: CA_02
        public static string CA_02 {
            get {
                return ResourceManager.GetString("CA_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manitoba.
        /// </summary>
        // Metadata name: CA_03
        public static string CA_03 {
            get {
                return ResourceManager.GetString("CA_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Brunswick.
        /// </summary>
        // Metadata name: CA_04
        public static string CA_04 {
            get {
                return ResourceManager.GetString("CA_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Newfoundland and Labrador.
        /// </summary>
        // Metadata name: CA_05
        public static string CA_05 {
            get {
                return ResourceManager.GetString("CA_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nova Scotia.
        /// </summary>
        // Metadata name: CA_07
        public static string CA_07 {
            get {
                return ResourceManager.GetString("CA_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ontario.
        /// </summary>
        // Metadata name: CA_08
        public static string CA_08 {
            get {
                return ResourceManager.GetString("CA_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prince Edward Island.
        /// </summary>
        // Metadata name: CA_09
        public static string CA_09 {
            get {
                return ResourceManager.GetString("CA_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Québec.
        /// </summary>
        // Metadata name: CA_10
        public static string CA_10 {
            get {
                return ResourceManager.GetString("CA_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saskatchewan.
        /// </summary>
        // Metadata name: CA_11
        public static string CA_11 {
            get {
                return ResourceManager.GetString("CA_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Northwest Territories.
        /// </summary>
        // Metadata name: CA_12
        public static string CA_12 {
            get {
                return ResourceManager.GetString("CA_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yukon.
        /// </summary>
        // Metadata name: CA_13
        public static string CA_13 {
            get {
                return ResourceManager.GetString("CA_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nunavut.
        /// </summary>
        // Metadata name: CA_14
        public static string CA_14 {
            get {
                return ResourceManager.GetString("CA_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cocos (Keeling) Islands.
        /// </summary>
        // Metadata name: CC
        public static string CC {
            get {
                return ResourceManager.GetString("CC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Congo, The Democratic Republic of the.
        /// </summary>
        // Metadata name: CD
        public static string CD {
            get {
                return ResourceManager.GetString("CD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kongo Central.
        /// </summary>
        // Metadata name: CD_01
        public static string CD_01 {
            get {
                return ResourceManager.GetString("CD_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kwango.
        /// </summary>
        // Metadata name: CD_02
        public static string CD_02 {
            get {
                return ResourceManager.GetString("CD_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kwilu.
        /// </summary>
        // Metadata name: CD_03
        public static string CD_03 {
            get {
                return ResourceManager.GetString("CD_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mai-Ndombe.
        /// </summary>
        // Metadata name: CD_04
        public static string CD_04 {
            get {
                return ResourceManager.GetString("CD_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kasaï Occidental.
        /// </summary>
        // Metadata name: CD_05
        public static string CD_05 {
            get {
                return ResourceManager.GetString("CD_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kasaï.
        /// </summary>
        // Metadata name: CD_06
        public static string CD_06 {
            get {
                return ResourceManager.GetString("CD_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kasaï Central.
        /// </summary>
        // Metadata name: CD_08
        public static string CD_08 {
            get {
                return ResourceManager.GetString("CD_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kasaï Oriental.
        /// </summary>
        // Metadata name: CD_09
        public static string CD_09 {
            get {
                return ResourceManager.GetString("CD_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lomami.
        /// </summary>
        // Metadata name: CD_10
        public static string CD_10 {
            get {
                return ResourceManager.GetString("CD_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sankuru.
        /// </summary>
        // Metadata name: CD_11
        public static string CD_11 {
            get {
                return ResourceManager.GetString("CD_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maniema.
        /// </summary>
        // Metadata name: CD_12
        public static string CD_12 {
            get {
                return ResourceManager.GetString("CD_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Central African Republic.
        /// </summary>
        // Metadata name: CF
        public static string CF {
            get {
                return ResourceManager.GetString("CF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ouham.
        /// </summary>
        // Metadata name: CF_01
        public static string CF_01 {
            get {
                return ResourceManager.GetString("CF_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nana-Grebizi.
        /// </summary>
        // Metadata name: CF_02
        public static string CF_02 {
            get {
                return ResourceManager.GetString("CF_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sangha-Mbaéré.
        /// </summary>
        // Metadata name: CF_03
        public static string CF_03 {
            get {
                return ResourceManager.GetString("CF_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basse-Kotto.
        /// </summary>
        // Metadata name: CF_04
        public static string CF_04 {
            get {
                return ResourceManager.GetString("CF_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Haute-Kotto.
        /// </summary>
        // Metadata name: CF_05
        public static string CF_05 {
            get {
                return ResourceManager.GetString("CF_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Haut-Mbomou.
        /// </summary>
        // Metadata name: CF_06
        public static string CF_06 {
            get {
                return ResourceManager.GetString("CF_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ouham-Pendé.
        /// </summary>
        // Metadata name: CF_07
        public static string CF_07 {
            get {
                return ResourceManager.GetString("CF_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ombella-Mpoko.
        /// </summary>
        // Metadata name: CF_08
        public static string CF_08 {
            get {
                return ResourceManager.GetString("CF_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kémo.
        /// </summary>
        // Metadata name: CF_09
        public static string CF_09 {
            get {
                return ResourceManager.GetString("CF_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mambéré-Kadéi.
        /// </summary>
        // Metadata name: CF_11
        public static string CF_11 {
            get {
                return ResourceManager.GetString("CF_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mbomou.
        /// </summary>
        // Metadata name: CF_12
        public static string CF_12 {
            get {
                return ResourceManager.GetString("CF_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lobaye.
        /// </summary>
        // Metadata name: CF_13
        public static string CF_13 {
            get {
                return ResourceManager.GetString("CF_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vakaga.
        /// </summary>
        // Metadata name: CF_14
        public static string CF_14 {
            get {
                return ResourceManager.GetString("CF_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bamingui-Bangoran.
        /// </summary>
        // Metadata name: CF_15
        public static string CF_15 {
            get {
                return ResourceManager.GetString("CF_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nana-Mambéré.
        /// </summary>
        // Metadata name: CF_16
        public static string CF_16 {
            get {
                return ResourceManager.GetString("CF_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sangha.
        /// </summary>
        // Metadata name: CF_17
        public static string CF_17 {
            get {
                return ResourceManager.GetString("CF_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bangui.
        /// </summary>
        // Metadata name: CF_18
        public static string CF_18 {
            get {
                return ResourceManager.GetString("CF_18", resourceCulture);
            }
        }
    }
}
