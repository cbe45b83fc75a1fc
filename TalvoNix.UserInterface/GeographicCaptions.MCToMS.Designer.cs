#pragma warning disable 1591

namespace TalvoNix.UserInterface {
    public partial class GeographicCaptions {
        
        public static string MC_00 {
            get {
                return ResourceManager.GetString("MC_00", resourceCulture);
            }
        }
        
        public static string MD {
            get {
                return ResourceManager.GetString("MD", resourceCulture);
            }
        }
        
        public static string MD_51 {
            get {
                return ResourceManager.GetString("MD_51", resourceCulture);
            }
        }
        
        public static string MD_57 {
            get {
                return ResourceManager.GetString("MD_57", resourceCulture);
            }
        }
        
        public static string MD_58 {
            get {
                return ResourceManager.GetString("MD_58", resourceCulture);
            }
        }
        
        public static string MD_59 {
            get {
                return ResourceManager.GetString("MD_59", resourceCulture);
            }
        }
        
        public static string MD_60 {
            get {
                return ResourceManager.GetString("MD_60", resourceCulture);
            }
        }
        
        public static string MD_61 {
            get {
                return ResourceManager.GetString("MD_61", resourceCulture);
            }
        }
        
        public static string MD_62 {
            get {
                return ResourceManager.GetString("MD_62", resourceCulture);
            }
        }
        
        public static string MD_63 {
            get {
                return ResourceManager.GetString("MD_63", resourceCulture);
            }
        }
        
        public static string MD_64 {
            get {
                return ResourceManager.GetString("MD_64", resourceCulture);
            }
        }
        
        public static string MD_65 {
            get {
                return ResourceManager.GetString("MD_65", resourceCulture);
            }
        }
        
        public static string MD_66 {
            get {
                return ResourceManager.GetString("MD_66", resourceCulture);
            }
        }
        
        public static string MD_67 {
            get {
                return ResourceManager.GetString("MD_67", resourceCulture);
            }
        }
        
        public static string MD_68 {
            get {
                return ResourceManager.GetString("MD_68", resourceCulture);
            }
        }
        
        public static string MD_69 {
            get {
                return ResourceManager.GetString("MD_69", resourceCulture);
            }
        }
        
        public static string MD_70 {
            get {
                return ResourceManager.GetString("MD_70", resourceCulture);
            }
        }
        
        public static string MD_71 {
            get {
                return ResourceManager.GetString("MD_71", resourceCulture);
            }
        }
        
        public static string MD_72 {
            get {
                return ResourceManager.GetString("MD_72", resourceCulture);
            }
        }
        
        public static string MD_73 {
            get {
                return ResourceManager.GetString("MD_73", resourceCulture);
            }
        }
        
        public static string MD_74 {
            get {
                return ResourceManager.GetString("MD_74", resourceCulture);
            }
        }
        
        public static string MD_75 {
            get {
                return ResourceManager.GetString("MD_75", resourceCulture);
            }
        }
        
        public static string MD_76 {
            get {
                return ResourceManager.GetString("MD_76", resourceCulture);
            }
        }
        
        public static string MD_77 {
            get {
                return ResourceManager.GetString("MD_77", resourceCulture);
            }
        }
        
        public static string MD_78 {
            get {
                return ResourceManager.GetString("MD_78", resourceCulture);
            }
        }
        
        public static string MD_79 {
            get {
                return ResourceManager.GetString("MD_79", resourceCulture);
            }
        }
        
        public static string MD_80 {
            get {
                return ResourceManager.GetString("MD_80", resourceCulture);
            }
        }
        
        public static string MD_81 {
            get {
                return ResourceManager.GetString("MD_81", resourceCulture);
            }
        }
        
        public static string MD_82 {
            get {
                return ResourceManager.GetString("MD_82", resourceCulture);
            }
        }
        
        public static string MD_83 {
            get {
                return ResourceManager.GetString("MD_83", resourceCulture);
            }
        }
        
        public static string MD_84 {
            get {
                return ResourceManager.GetString("MD_84", resourceCulture);
            }
        }
        
        public static string MD_85 {
            get {
                return ResourceManager.GetString("MD_85", resourceCulture);
            }
        }
        
        public static string MD_86 {
            get {
                return ResourceManager.GetString("MD_86", resourceCulture);
            }
        }
        
        public static string MD_87 {
            get {
                return ResourceManager.GetString("MD_87", resourceCulture);
            }
        }
        
        public static string MD_88 {
            get {
                return ResourceManager.GetString("MD_88", resourceCulture);
            }
        }
        
        public static string MD_89 {
            get {
                return ResourceManager.GetString("MD_89", resourceCulture);
            }
        }
        
        public static string MD_90 {
            get {
                return ResourceManager.GetString("MD_90", resourceCulture);
            }
        }
        
        public static string MD_91 {
            get {
                return ResourceManager.GetString("MD_91", resourceCulture);
            }
        }
        
        public static string MD_92 {
            get {
                return ResourceManager.GetString("MD_92", resourceCulture);
            }
        }
        
        public static string ME {
            get {
                return ResourceManager.GetString("ME", resourceCulture);
            }
        }
        
        public static string ME_01 {
            get {
                return ResourceManager.GetString("ME_01", resourceCulture);
            }
        }
        
        public static string ME_02 {
            get {
                return ResourceManager.GetString("ME_02", resourceCulture);
            }
        }
        
        public static string ME_03 {
            get {
                return ResourceManager.GetString("ME_03", resourceCulture);
            }
        }
        
        public static string ME_04 {
            get {
                return ResourceManager.GetString("ME_04", resourceCulture);
            }
        }
        
        public static string ME_05 {
            get {
                return ResourceManager.GetString("ME_05", resourceCulture);
            }
        }
        
        public static string ME_06 {
            get {
                return ResourceManager.GetString("ME_06", resourceCulture);
            }
        }
        
        public static string ME_07 {
            get {
                return ResourceManager.GetString("ME_07", resourceCulture);
            }
        }
        
        public static string ME_08 {
            get {
                return ResourceManager.GetString("ME_08", resourceCulture);
            }
        }
        
        public static string ME_09 {
            get {
                return ResourceManager.GetString("ME_09", resourceCulture);
            }
        }
        
        public static string ME_10 {
            get {
                return ResourceManager.GetString("ME_10", resourceCulture);
            }
        }
        
        public static string ME_11 {
            get {
                return ResourceManager.GetString("ME_11", resourceCulture);
            }
        }
        
        public static string ME_12 {
            get {
                return ResourceManager.GetString("ME_12", resourceCulture);
            }
        }
        
        public static string ME_13 {
            get {
                return ResourceManager.GetString("ME_13", resourceCulture);
            }
        }
        
        public static string ME_14 {
            get {
                return ResourceManager.GetString("ME_14", resourceCulture);
            }
        }
        
        public static string ME_15 {
            get {
                return ResourceManager.GetString("ME_15", resourceCulture);
            }
        }
        
        public static string ME_16 {
            get {
                return ResourceManager.GetString("ME_16", resourceCulture);
            }
        }
        
        public static string ME_17 {
            get {
                return ResourceManager.GetString("ME_17", resourceCulture);
            }
        }
        
        public static string ME_18 {
            get {
                return ResourceManager.GetString("ME_18", resourceCulture);
            }
        }
        
        public static string ME_19 {
            get {
                return ResourceManager.GetString("ME_19", resourceCulture);
            }
        }
        
        public static string ME_20 {
            get {
                return ResourceManager.GetString("ME_20", resourceCulture);
            }
        }
        
        public static string ME_21 {
            get {
                return ResourceManager.GetString("ME_21", resourceCulture);
            }
        }
        
        public static string MF {
            get {
                return ResourceManager.GetString("MF", resourceCulture);
            }
        }
        
        public static string MG {
            get {
                return ResourceManager.GetString("MG", resourceCulture);
            }
        }
        
        public static string MG_7670842 {
            get {
                return ResourceManager.GetString("MG_7670842", resourceCulture);
            }
        }
        
        public static string MG_7670846 {
            get {
                return ResourceManager.GetString("MG_7670846", resourceCulture);
            }
        }
        
        public static string MG_7670847 {
            get {
                return ResourceManager.GetString("MG_7670847", resourceCulture);
            }
        }
        
        public static string MG_7670848 {
            get {
                return ResourceManager.GetString("MG_7670848", resourceCulture);
            }
        }
        
        public static string MG_7670849 {
            get {
                return ResourceManager.GetString("MG_7670849", resourceCulture);
            }
        }
        
        public static string MG_7670850 {
            get {
                return ResourceManager.GetString("MG_7670850", resourceCulture);
            }
        }
        
        public static string MG_7670851 {
            get {
                return ResourceManager.GetString("MG_7670851", resourceCulture);
            }
        }
        
        public static string MG_7670852 {
            get {
                return ResourceManager.GetString("MG_7670852", resourceCulture);
            }
        }
        
        public static string MG_7670853 {
            get {
                return ResourceManager.GetString("MG_7670853", resourceCulture);
            }
        }
        
        public static string MG_7670854 {
            get {
                return ResourceManager.GetString("MG_7670854", resourceCulture);
            }
        }
        
        public static string MG_7670855 {
            get {
                return ResourceManager.GetString("MG_7670855", resourceCulture);
            }
        }
        
        public static string MG_7670856 {
            get {
                return ResourceManager.GetString("MG_7670856", resourceCulture);
            }
        }
        
        public static string MG_7670857 {
            get {
                return ResourceManager.GetString("MG_7670857", resourceCulture);
            }
        }
        
        public static string MG_7670902 {
            get {
                return ResourceManager.GetString("MG_7670902", resourceCulture);
            }
        }
        
        public static string MG_7670904 {
            get {
                return ResourceManager.GetString("MG_7670904", resourceCulture);
            }
        }
        
        public static string MG_7670905 {
            get {
                return ResourceManager.GetString("MG_7670905", resourceCulture);
            }
        }
        
        public static string MG_7670906 {
            get {
                return ResourceManager.GetString("MG_7670906", resourceCulture);
            }
        }
        
        public static string MG_7670907 {
            get {
                return ResourceManager.GetString("MG_7670907", resourceCulture);
            }
        }
        
        public static string MG_7670908 {
            get {
                return ResourceManager.GetString("MG_7670908", resourceCulture);
            }
        }
        
        public static string MG_7670910 {
            get {
                return ResourceManager.GetString("MG_7670910", resourceCulture);
            }
        }
        
        public static string MG_7670911 {
            get {
                return ResourceManager.GetString("MG_7670911", resourceCulture);
            }
        }
        
        public static string MG_7670913 {
            get {
                return ResourceManager.GetString("MG_7670913", resourceCulture);
            }
        }
        
        public static string MH {
            get {
                return ResourceManager.GetString("MH", resourceCulture);
            }
        }
        
        public static string MH_007 {
            get {
                return ResourceManager.GetString("MH_007", resourceCulture);
            }
        }
        
        public static string MH_010 {
            get {
                return ResourceManager.GetString("MH_010", resourceCulture);
            }
        }
        
        public static string MH_030 {
            get {
                return ResourceManager.GetString("MH_030", resourceCulture);
            }
        }
        
        public static string MH_040 {
            get {
                return ResourceManager.GetString("MH_040", resourceCulture);
            }
        }
        
        public static string MH_050 {
            get {
                return ResourceManager.GetString("MH_050", resourceCulture);
            }
        }
        
        public static string MH_060 {
            get {
                return ResourceManager.GetString("MH_060", resourceCulture);
            }
        }
        
        public static string MH_070 {
            get {
                return ResourceManager.GetString("MH_070", resourceCulture);
            }
        }
        
        public static string MH_073 {
            get {
                return ResourceManager.GetString("MH_073", resourceCulture);
            }
        }
        
        public static string MH_080 {
            get {
                return ResourceManager.GetString("MH_080", resourceCulture);
            }
        }
        
        public static string MH_090 {
            get {
                return ResourceManager.GetString("MH_090", resourceCulture);
            }
        }
        
        public static string MH_100 {
            get {
                return ResourceManager.GetString("MH_100", resourceCulture);
            }
        }
        
        public static string MH_110 {
            get {
                return ResourceManager.GetString("MH_110", resourceCulture);
            }
        }
        
        public static string MH_120 {
            get {
                return ResourceManager.GetString("MH_120", resourceCulture);
            }
        }
        
        public static string MH_130 {
            get {
                return ResourceManager.GetString("MH_130", resourceCulture);
            }
        }
        
        public static string MH_140 {
            get {
                return ResourceManager.GetString("MH_140", resourceCulture);
            }
        }
        
        public static string MH_150 {
            get {
                return ResourceManager.GetString("MH_150", resourceCulture);
            }
        }
        
        public static string MH_160 {
            get {
                return ResourceManager.GetString("MH_160", resourceCulture);
            }
        }
        
        public static string MH_170 {
            get {
                return ResourceManager.GetString("MH_170", resourceCulture);
            }
        }
        
        public static string MH_180 {
            get {
                return ResourceManager.GetString("MH_180", resourceCulture);
            }
        }
        
        public static string MH_190 {
            get {
                return ResourceManager.GetString("MH_190", resourceCulture);
            }
        }
        
        public static string MH_300 {
            get {
                return ResourceManager.GetString("MH_300", resourceCulture);
            }
        }
        
        public static string MH_310 {
            get {
                return ResourceManager.GetString("MH_310", resourceCulture);
            }
        }
        
        public static string MH_320 {
            get {
                return ResourceManager.GetString("MH_320", resourceCulture);
            }
        }
        
        public static string MH_330 {
            get {
                return ResourceManager.GetString("MH_330", resourceCulture);
            }
        }
        
        public static string MH_340 {
            get {
                return ResourceManager.GetString("MH_340", resourceCulture);
            }
        }
        
        public static string MH_350 {
            get {
                return ResourceManager.GetString("MH_350", resourceCulture);
            }
        }
        
        public static string MH_360 {
            get {
                return ResourceManager.GetString("MH_360", resourceCulture);
            }
        }
        
        public static string MH_385 {
            get {
                return ResourceManager.GetString("MH_385", resourceCulture);
            }
        }
        
        public static string MH_390 {
            get {
                return ResourceManager.GetString("MH_390", resourceCulture);
            }
        }
        
        public static string MH_400 {
            get {
                return ResourceManager.GetString("MH_400", resourceCulture);
            }
        }
        
        public static string MH_410 {
            get {
                return ResourceManager.GetString("MH_410", resourceCulture);
            }
        }
        
        public static string MH_420 {
            get {
                return ResourceManager.GetString("MH_420", resourceCulture);
            }
        }
        
        public static string MH_430 {
            get {
                return ResourceManager.GetString("MH_430", resourceCulture);
            }
        }
        
        public static string MK {
            get {
                return ResourceManager.GetString("MK", resourceCulture);
            }
        }
        
        public static string MK_01 {
            get {
                return ResourceManager.GetString("MK_01", resourceCulture);
            }
        }
        
        public static string MK_04 {
            get {
                return ResourceManager.GetString("MK_04", resourceCulture);
            }
        }
        
        public static string MK_06 {
            get {
                return ResourceManager.GetString("MK_06", resourceCulture);
            }
        }
        
        public static string MK_08 {
            get {
                return ResourceManager.GetString("MK_08", resourceCulture);
            }
        }
        
        public static string MK_11 {
            get {
                return ResourceManager.GetString("MK_11", resourceCulture);
            }
        }
        
        public static string MK_12 {
            get {
                return ResourceManager.GetString("MK_12", resourceCulture);
            }
        }
        
        public static string MK_18 {
            get {
                return ResourceManager.GetString("MK_18", resourceCulture);
            }
        }
        
        public static string MK_19 {
            get {
                return ResourceManager.GetString("MK_19", resourceCulture);
            }
        }
        
        public static string MK_20 {
            get {
                return ResourceManager.GetString("MK_20", resourceCulture);
            }
        }
        
        public static string MK_22 {
            get {
                return ResourceManager.GetString("MK_22", resourceCulture);
            }
        }
        
        public static string MK_25 {
            get {
                return ResourceManager.GetString("MK_25", resourceCulture);
            }
        }
        
        public static string MK_28 {
            get {
                return ResourceManager.GetString("MK_28", resourceCulture);
            }
        }
        
        public static string MK_29 {
            get {
                return ResourceManager.GetString("MK_29", resourceCulture);
            }
        }
        
        public static string MK_30 {
            get {
                return ResourceManager.GetString("MK_30", resourceCulture);
            }
        }
        
        public static string MK_32 {
            get {
                return ResourceManager.GetString("MK_32", resourceCulture);
            }
        }
        
        public static string MK_33 {
            get {
                return ResourceManager.GetString("MK_33", resourceCulture);
            }
        }
        
        public static string MK_35 {
            get {
                return ResourceManager.GetString("MK_35", resourceCulture);
            }
        }
        
        public static string MK_36 {
            get {
                return ResourceManager.GetString("MK_36", resourceCulture);
            }
        }
        
        public static string MK_40 {
            get {
                return ResourceManager.GetString("MK_40", resourceCulture);
            }
        }
        
        public static string MK_41 {
            get {
                return ResourceManager.GetString("MK_41", resourceCulture);
            }
        }
        
        public static string MK_43 {
            get {
                return ResourceManager.GetString("MK_43", resourceCulture);
            }
        }
        
        public static string MK_44 {
            get {
                return ResourceManager.GetString("MK_44", resourceCulture);
            }
        }
        
        public static string MK_46 {
            get {
                return ResourceManager.GetString("MK_46", resourceCulture);
            }
        }
        
        public static string MK_47 {
            get {
                return ResourceManager.GetString("MK_47", resourceCulture);
            }
        }
        
        public static string MK_51 {
            get {
                return ResourceManager.GetString("MK_51", resourceCulture);
            }
        }
        
        public static string MK_52 {
            get {
                return ResourceManager.GetString("MK_52", resourceCulture);
            }
        }
        
        public static string MK_53 {
            get {
                return ResourceManager.GetString("MK_53", resourceCulture);
            }
        }
        
        public static string MK_54 {
            get {
                return ResourceManager.GetString("MK_54", resourceCulture);
            }
        }
        
        public static string MK_59 {
            get {
                return ResourceManager.GetString("MK_59", resourceCulture);
            }
        }
        
        public static string MK_60 {
            get {
                return ResourceManager.GetString("MK_60", resourceCulture);
            }
        }
        
        public static string MK_62 {
            get {
                return ResourceManager.GetString("MK_62", resourceCulture);
            }
        }
        
        public static string MK_69 {
            get {
                return ResourceManager.GetString("MK_69", resourceCulture);
            }
        }
        
        public static string MK_72 {
            get {
                return ResourceManager.GetString("MK_72", resourceCulture);
            }
        }
        
        public static string MK_77 {
            get {
                return ResourceManager.GetString("MK_77", resourceCulture);
            }
        }
        
        public static string MK_78 {
            get {
                return ResourceManager.GetString("MK_78", resourceCulture);
            }
        }
        
        public static string MK_79 {
            get {
                return ResourceManager.GetString("MK_79", resourceCulture);
            }
        }
        
        public static string MK_80 {
            get {
                return ResourceManager.GetString("MK_80", resourceCulture);
            }
        }
        
        public static string MK_83 {
            get {
                return ResourceManager.GetString("MK_83", resourceCulture);
            }
        }
        
        public static string MK_84 {
            get {
                return ResourceManager.GetString("MK_84", resourceCulture);
            }
        }
        
        public static string MK_85 {
            get {
                return ResourceManager.GetString("MK_85", resourceCulture);
            }
        }
        
        public static string MK_86 {
            get {
                return ResourceManager.GetString("MK_86", resourceCulture);
            }
        }
        
        public static string MK_87 {
            get {
                return ResourceManager.GetString("MK_87", resourceCulture);
            }
        }
        
        public static string MK_90 {
            get {
                return ResourceManager.GetString("MK_90", resourceCulture);
            }
        }
        
        public static string MK_92 {
            get {
                return ResourceManager.GetString("MK_92", resourceCulture);
            }
        }
        
        public static string MK_97 {
            get {
                return ResourceManager.GetString("MK_97", resourceCulture);
            }
        }
        
        public static string MK_98 {
            get {
                return ResourceManager.GetString("MK_98", resourceCulture);
            }
        }
        
        public static string MK_A2 {
            get {
                return ResourceManager.GetString("MK_A2", resourceCulture);
            }
        }
        
        public static string MK_A3 {
            get {
                return ResourceManager.GetString("MK_A3", resourceCulture);
            }
        }
        
        public static string MK_A4 {
            get {
                return ResourceManager.GetString("MK_A4", resourceCulture);
            }
        }
        
        public static string MK_A5 {
            get {
                return ResourceManager.GetString("MK_A5", resourceCulture);
            }
        }
        
        public static string MK_A9 {
            get {
                return ResourceManager.GetString("MK_A9", resourceCulture);
            }
        }
        
        public static string MK_B3 {
            get {
                return ResourceManager.GetString("MK_B3", resourceCulture);
            }
        }
        
        public static string MK_B4 {
            get {
                return ResourceManager.GetString("MK_B4", resourceCulture);
            }
        }
        
        public static string MK_B6 {
            get {
                return ResourceManager.GetString("MK_B6", resourceCulture);
            }
        }
        
        public static string MK_B7 {
            get {
                return ResourceManager.GetString("MK_B7", resourceCulture);
            }
        }
        
        public static string MK_C1 {
            get {
                return ResourceManager.GetString("MK_C1", resourceCulture);
            }
        }
        
        public static string MK_C2 {
            get {
                return ResourceManager.GetString("MK_C2", resourceCulture);
            }
        }
        
        public static string MK_C3 {
            get {
                return ResourceManager.GetString("MK_C3", resourceCulture);
            }
        }
        
        public static string MK_C6 {
            get {
                return ResourceManager.GetString("MK_C6", resourceCulture);
            }
        }
        
        public static string MK_C7 {
            get {
                return ResourceManager.GetString("MK_C7", resourceCulture);
            }
        }
        
        public static string MK_C8 {
            get {
                return ResourceManager.GetString("MK_C8", resourceCulture);
            }
        }
        
        public static string MK_C9 {
            get {
                return ResourceManager.GetString("MK_C9", resourceCulture);
            }
        }
        
        public static string MK_D1 {
            get {
                return ResourceManager.GetString("MK_D1", resourceCulture);
            }
        }
        
        public static string MK_D2 {
            get {
                return ResourceManager.GetString("MK_D2", resourceCulture);
            }
        }
        
        public static string MK_D3 {
            get {
                return ResourceManager.GetString("MK_D3", resourceCulture);
            }
        }
        
        public static string MK_D4 {
            get {
                return ResourceManager.GetString("MK_D4", resourceCulture);
            }
        }
        
        public static string MK_D5 {
            get {
                return ResourceManager.GetString("MK_D5", resourceCulture);
            }
        }
        
        public static string MK_D6 {
            get {
                return ResourceManager.GetString("MK_D6", resourceCulture);
            }
        }
        
        public static string MK_D7 {
            get {
                return ResourceManager.GetString("MK_D7", resourceCulture);
            }
        }
        
        public static string MK_D8 {
            get {
                return ResourceManager.GetString("MK_D8", resourceCulture);
            }
        }
        
        public static string MK_D9 {
            get {
                return ResourceManager.GetString("MK_D9", resourceCulture);
            }
        }
        
        public static string MK_E1 {
            get {
                return ResourceManager.GetString("MK_E1", resourceCulture);
            }
        }
        
        public static string MK_E2 {
            get {
                return ResourceManager.GetString("MK_E2", resourceCulture);
            }
        }
        
        public static string MK_E3 {
            get {
                return ResourceManager.GetString("MK_E3", resourceCulture);
            }
        }
        
        public static string MK_E4 {
            get {
                return ResourceManager.GetString("MK_E4", resourceCulture);
            }
        }
        
        public static string MK_E5 {
            get {
                return ResourceManager.GetString("MK_E5", resourceCulture);
            }
        }
        
        public static string MK_E6 {
            get {
                return ResourceManager.GetString("MK_E6", resourceCulture);
            }
        }
        
        public static string MK_E7 {
            get {
                return ResourceManager.GetString("MK_E7", resourceCulture);
            }
        }
        
        public static string MK_E8 {
            get {
                return ResourceManager.GetString("MK_E8", resourceCulture);
            }
        }
        
        public static string MK_E9 {
            get {
                return ResourceManager.GetString("MK_E9", resourceCulture);
            }
        }
        
        public static string MK_F1 {
            get {
                return ResourceManager.GetString("MK_F1", resourceCulture);
            }
        }
        
        public static string MK_F3 {
            get {
                return ResourceManager.GetString("MK_F3", resourceCulture);
            }
        }
        
        public static string MK_F4 {
            get {
                return ResourceManager.GetString("MK_F4", resourceCulture);
            }
        }
        
        public static string MK_F5 {
            get {
                return ResourceManager.GetString("MK_F5", resourceCulture);
            }
        }
        
        public static string ML {
            get {
                return ResourceManager.GetString("ML", resourceCulture);
            }
        }
        
        public static string ML_01 {
            get {
                return ResourceManager.GetString("ML_01", resourceCulture);
            }
        }
        
        public static string ML_03 {
            get {
                return ResourceManager.GetString("ML_03", resourceCulture);
            }
        }
        
        public static string ML_04 {
            get {
                return ResourceManager.GetString("ML_04", resourceCulture);
            }
        }
        
        public static string ML_05 {
            get {
                return ResourceManager.GetString("ML_05", resourceCulture);
            }
        }
        
        public static string ML_06 {
            get {
                return ResourceManager.GetString("ML_06", resourceCulture);
            }
        }
        
        public static string ML_07 {
            get {
                return ResourceManager.GetString("ML_07", resourceCulture);
            }
        }
        
        public static string ML_08 {
            get {
                return ResourceManager.GetString("ML_08", resourceCulture);
            }
        }
        
        public static string ML_09 {
            get {
                return ResourceManager.GetString("ML_09", resourceCulture);
            }
        }
        
        public static string ML_10 {
            get {
                return ResourceManager.GetString("ML_10", resourceCulture);
            }
        }
        
        public static string MM {
            get {
                return ResourceManager.GetString("MM", resourceCulture);
            }
        }
        
        public static string MM_01 {
            get {
                return ResourceManager.GetString("MM_01", resourceCulture);
            }
        }
        
        public static string MM_02 {
            get {
                return ResourceManager.GetString("MM_02", resourceCulture);
            }
        }
        
        public static string MM_03 {
            get {
                return ResourceManager.GetString("MM_03", resourceCulture);
            }
        }
        
        public static string MM_04 {
            get {
                return ResourceManager.GetString("MM_04", resourceCulture);
            }
        }
        
        public static string MM_05 {
            get {
                return ResourceManager.GetString("MM_05", resourceCulture);
            }
        }
        
        public static string MM_06 {
            get {
                return ResourceManager.GetString("MM_06", resourceCulture);
            }
        }
        
        public static string MM_08 {
            get {
                return ResourceManager.GetString("MM_08", resourceCulture);
            }
        }
        
        public static string MM_10 {
            get {
                return ResourceManager.GetString("MM_10", resourceCulture);
            }
        }
        
        public static string MM_11 {
            get {
                return ResourceManager.GetString("MM_11", resourceCulture);
            }
        }
        
        public static string MM_12 {
            get {
                return ResourceManager.GetString("MM_12", resourceCulture);
            }
        }
        
        public static string MM_13 {
            get {
                return ResourceManager.GetString("MM_13", resourceCulture);
            }
        }
        
        public static string MM_15 {
            get {
                return ResourceManager.GetString("MM_15", resourceCulture);
            }
        }
        
        public static string MM_16 {
            get {
                return ResourceManager.GetString("MM_16", resourceCulture);
            }
        }
        
        public static string MM_17 {
            get {
                return ResourceManager.GetString("MM_17", resourceCulture);
            }
        }
        
        public static string MN {
            get {
                return ResourceManager.GetString("MN", resourceCulture);
            }
        }
        
        public static string MN_01 {
            get {
                return ResourceManager.GetString("MN_01", resourceCulture);
            }
        }
        
        public static string MN_02 {
            get {
                return ResourceManager.GetString("MN_02", resourceCulture);
            }
        }
        
        public static string MN_03 {
            get {
                return ResourceManager.GetString("MN_03", resourceCulture);
            }
        }
        
        public static string MN_06 {
            get {
                return ResourceManager.GetString("MN_06", resourceCulture);
            }
        }
        
        public static string MN_07 {
            get {
                return ResourceManager.GetString("MN_07", resourceCulture);
            }
        }
        
        public static string MN_08 {
            get {
                return ResourceManager.GetString("MN_08", resourceCulture);
            }
        }
        
        public static string MN_09 {
            get {
                return ResourceManager.GetString("MN_09", resourceCulture);
            }
        }
        
        public static string MN_10 {
            get {
                return ResourceManager.GetString("MN_10", resourceCulture);
            }
        }
        
        public static string MN_11 {
            get {
                return ResourceManager.GetString("MN_11", resourceCulture);
            }
        }
        
        public static string MN_12 {
            get {
                return ResourceManager.GetString("MN_12", resourceCulture);
            }
        }
        
        public static string MN_13 {
            get {
                return ResourceManager.GetString("MN_13", resourceCulture);
            }
        }
        
        public static string MN_14 {
            get {
                return ResourceManager.GetString("MN_14", resourceCulture);
            }
        }
        
        public static string MN_15 {
            get {
                return ResourceManager.GetString("MN_15", resourceCulture);
            }
        }
        
        public static string MN_16 {
            get {
                return ResourceManager.GetString("MN_16", resourceCulture);
            }
        }
        
        public static string MN_17 {
            get {
                return ResourceManager.GetString("MN_17", resourceCulture);
            }
        }
        
        public static string MN_18 {
            get {
                return ResourceManager.GetString("MN_18", resourceCulture);
            }
        }
        
        public static string MN_19 {
            get {
                return ResourceManager.GetString("MN_19", resourceCulture);
            }
        }
        
        public static string MN_20 {
            get {
                return ResourceManager.GetString("MN_20", resourceCulture);
            }
        }
        
        public static string MN_21 {
            get {
                return ResourceManager.GetString("MN_21", resourceCulture);
            }
        }
        
        public static string MN_23 {
            get {
                return ResourceManager.GetString("MN_23", resourceCulture);
            }
        }
        
        public static string MN_24 {
            get {
                return ResourceManager.GetString("MN_24", resourceCulture);
            }
        }
        
        public static string MN_25 {
            get {
                return ResourceManager.GetString("MN_25", resourceCulture);
            }
        }
        
        public static string MO {
            get {
                return ResourceManager.GetString("MO", resourceCulture);
            }
        }
        
        public static string MO_01 {
            get {
                return ResourceManager.GetString("MO_01", resourceCulture);
            }
        }
        
        public static string MO_02 {
            get {
                return ResourceManager.GetString("MO_02", resourceCulture);
            }
        }
        
        public static string MP {
            get {
                return ResourceManager.GetString("MP", resourceCulture);
            }
        }
        
        public static string MP_085 {
            get {
                return ResourceManager.GetString("MP_085", resourceCulture);
            }
        }
        
        public static string MP_100 {
            get {
                return ResourceManager.GetString("MP_100", resourceCulture);
            }
        }
        
        public static string MP_110 {
            get {
                return ResourceManager.GetString("MP_110", resourceCulture);
            }
        }
        
        public static string MP_120 {
            get {
                return ResourceManager.GetString("MP_120", resourceCulture);
            }
        }
        
        public static string MQ {
            get {
                return ResourceManager.GetString("MQ", resourceCulture);
            }
        }
        
        public static string MQ_MQ {
            get {
                return ResourceManager.GetString("MQ_MQ", resourceCulture);
            }
        }
        
        public static string MR {
            get {
                return ResourceManager.GetString("MR", resourceCulture);
            }
        }
        
        public static string MR_01 {
            get {
                return ResourceManager.GetString("MR_01", resourceCulture);
            }
        }
        
        public static string MR_02 {
            get {
                return ResourceManager.GetString("MR_02", resourceCulture);
            }
        }
        
        public static string MR_03 {
            get {
                return ResourceManager.GetString("MR_03", resourceCulture);
            }
        }
        
        public static string MR_04 {
            get {
                return ResourceManager.GetString("MR_04", resourceCulture);
            }
        }
        
        public static string MR_05 {
            get {
                return ResourceManager.GetString("MR_05", resourceCulture);
            }
        }
        
        public static string MR_06 {
            get {
                return ResourceManager.GetString("MR_06", resourceCulture);
            }
        }
        
        public static string MR_07 {
            get {
                return ResourceManager.GetString("MR_07", resourceCulture);
            }
        }
        
        public static string MR_08 {
            get {
                return ResourceManager.GetString("MR_08", resourceCulture);
            }
        }
        
        public static string MR_09 {
            get {
                return ResourceManager.GetString("MR_09", resourceCulture);
            }
        }
        
        public static string MR_10 {
            get {
                return ResourceManager.GetString("MR_10", resourceCulture);
            }
        }
        
        public static string MR_11 {
            get {
                return ResourceManager.GetString("MR_11", resourceCulture);
            }
        }
        
        public static string MR_12 {
            get {
                return ResourceManager.GetString("MR_12", resourceCulture);
            }
        }
        
        public static string MR_NKC {
            get {
                return ResourceManager.GetString("MR_NKC", resourceCulture);
            }
        }
        
        public static string MS {
            get {
                return ResourceManager.GetString("MS", resourceCulture);
            }
        }
    }
}
