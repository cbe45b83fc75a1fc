namespace TalvoNix.UserInterface {
    public partial class GeographicCaptions {
        
        public static string PT_19 {
            get {
                return ResourceManager.GetString("PT_19", resourceCulture);
            }
        }
        
        public static string PT_20 {
            get {
                return ResourceManager.GetString("PT_20", resourceCulture);
            }
        }
        
        public static string PT_21 {
            get {
                return ResourceManager.GetString("PT_21", resourceCulture);
            }
        }
        
        public static string PT_22 {
            get {
                return ResourceManager.GetString("PT_22", resourceCulture);
            }
        }
        
        public static string PT_23 {
            get {
                return ResourceManager.GetString("PT_23", resourceCulture);
            }
        }
        
        public static string PW {
            get {
                return ResourceManager.GetString("PW", resourceCulture);
            }
        }
        
        public static string PW_01 {
            get {
                return ResourceManager.GetString("PW_01", resourceCulture);
            }
        }
        
        public static string PW_02 {
            get {
                return ResourceManager.GetString("PW_02", resourceCulture);
            }
        }
        
        public static string PW_03 {
            get {
                return ResourceManager.GetString("PW_03", resourceCulture);
            }
        }
        
        public static string PW_04 {
            get {
                return ResourceManager.GetString("PW_04", resourceCulture);
            }
        }
        
        public static string PW_05 {
            get {
                return ResourceManager.GetString("PW_05", resourceCulture);
            }
        }
        
        public static string PW_06 {
            get {
                return ResourceManager.GetString("PW_06", resourceCulture);
            }
        }
        
        public static string PW_07 {
            get {
                return ResourceManager.GetString("PW_07", resourceCulture);
            }
        }
        
        public static string PW_08 {
            get {
                return ResourceManager.GetString("PW_08", resourceCulture);
            }
        }
        
        public static string PW_09 {
            get {
                return ResourceManager.GetString("PW_09", resourceCulture);
            }
        }
        
        public static string PW_10 {
            get {
                return ResourceManager.GetString("PW_10", resourceCulture);
            }
        }
        
        public static string PW_11 {
            get {
                return ResourceManager.GetString("PW_11", resourceCulture);
            }
        }
        
        public static string PW_12 {
            get {
                return ResourceManager.GetString("PW_12", resourceCulture);
            }
        }
        
        public static string PW_13 {
            get {
                return ResourceManager.GetString("PW_13", resourceCulture);
            }
        }
        
        public static string PW_14 {
            get {
                return ResourceManager.GetString("PW_14", resourceCulture);
            }
        }
        
        public static string PW_15 {
            get {
                return ResourceManager.GetString("PW_15", resourceCulture);
            }
        }
        
        public static string PW_16 {
            get {
                return ResourceManager.GetString("PW_16", resourceCulture);
            }
        }
        
        public static string PY {
            get {
                return ResourceManager.GetString("PY", resourceCulture);
            }
        }
        
        public static string PY_01 {
            get {
                return ResourceManager.GetString("PY_01", resourceCulture);
            }
        }
        
        public static string PY_02 {
            get {
                return ResourceManager.GetString("PY_02", resourceCulture);
            }
        }
        
        public static string PY_04 {
            get {
                return ResourceManager.GetString("PY_04", resourceCulture);
            }
        }
        
        public static string PY_05 {
            get {
                return ResourceManager.GetString("PY_05", resourceCulture);
            }
        }
        
        public static string PY_06 {
            get {
                return ResourceManager.GetString("PY_06", resourceCulture);
            }
        }
        
        public static string PY_07 {
            get {
                return ResourceManager.GetString("PY_07", resourceCulture);
            }
        }
        
        public static string PY_08 {
            get {
                return ResourceManager.GetString("PY_08", resourceCulture);
            }
        }
        
        public static string PY_10 {
            get {
                return ResourceManager.GetString("PY_10", resourceCulture);
            }
        }
        
        public static string PY_11 {
            get {
                return ResourceManager.GetString("PY_11", resourceCulture);
            }
        }
        
        public static string PY_12 {
            get {
                return ResourceManager.GetString("PY_12", resourceCulture);
            }
        }
        
        public static string PY_13 {
            get {
                return ResourceManager.GetString("PY_13", resourceCulture);
            }
        }
        
        public static string PY_15 {
            get {
                return ResourceManager.GetString("PY_15", resourceCulture);
            }
        }
        
        public static string PY_16 {
            get {
                return ResourceManager.GetString("PY_16", resourceCulture);
            }
        }
        
        public static string PY_17 {
            get {
                return ResourceManager.GetString("PY_17", resourceCulture);
            }
        }
        
        public static string PY_19 {
            get {
                return ResourceManager.GetString("PY_19", resourceCulture);
            }
        }
        
        public static string PY_22 {
            get {
                return ResourceManager.GetString("PY_22", resourceCulture);
            }
        }
        
        public static string PY_23 {
            get {
                return ResourceManager.GetString("PY_23", resourceCulture);
            }
        }
        
        public static string PY_24 {
            get {
                return ResourceManager.GetString("PY_24", resourceCulture);
            }
        }
        
        public static string QA {
            get {
                return ResourceManager.GetString("QA", resourceCulture);
            }
        }
        
        public static string QA_01 {
            get {
                return ResourceManager.GetString("QA_01", resourceCulture);
            }
        }
        
        public static string QA_02 {
            get {
                return ResourceManager.GetString("QA_02", resourceCulture);
            }
        }
        
        public static string QA_03 {
            get {
                return ResourceManager.GetString("QA_03", resourceCulture);
            }
        }
        
        public static string QA_04 {
            get {
                return ResourceManager.GetString("QA_04", resourceCulture);
            }
        }
        
        public static string QA_06 {
            get {
                return ResourceManager.GetString("QA_06", resourceCulture);
            }
        }
        
        public static string QA_08 {
            get {
                return ResourceManager.GetString("QA_08", resourceCulture);
            }
        }
        
        public static string QA_09 {
            get {
                return ResourceManager.GetString("QA_09", resourceCulture);
            }
        }
        
        public static string QA_10 {
            get {
                return ResourceManager.GetString("QA_10", resourceCulture);
            }
        }
        
        public static string QA_11 {
            get {
                return ResourceManager.GetString("QA_11", resourceCulture);
            }
        }
        
        public static string QA_12 {
            get {
                return ResourceManager.GetString("QA_12", resourceCulture);
            }
        }
        
        public static string QA_13 {
            get {
                return ResourceManager.GetString("QA_13", resourceCulture);
            }
        }
        
        public static string RE {
            get {
                return ResourceManager.GetString("RE", resourceCulture);
            }
        }
        
        public static string RE_RE {
            get {
                return ResourceManager.GetString("RE_RE", resourceCulture);
            }
        }
        
        public static string RO {
            get {
                return ResourceManager.GetString("RO", resourceCulture);
            }
        }
        
        public static string RO_01 {
            get {
                return ResourceManager.GetString("RO_01", resourceCulture);
            }
        }
        
        public static string RO_02 {
            get {
                return ResourceManager.GetString("RO_02", resourceCulture);
            }
        }
        
        public static string RO_03 {
            get {
                return ResourceManager.GetString("RO_03", resourceCulture);
            }
        }
        
        public static string RO_04 {
            get {
                return ResourceManager.GetString("RO_04", resourceCulture);
            }
        }
        
        public static string RO_05 {
            get {
                return ResourceManager.GetString("RO_05", resourceCulture);
            }
        }
        
        public static string RO_06 {
            get {
                return ResourceManager.GetString("RO_06", resourceCulture);
            }
        }
        
        public static string RO_07 {
            get {
                return ResourceManager.GetString("RO_07", resourceCulture);
            }
        }
        
        public static string RO_08 {
            get {
                return ResourceManager.GetString("RO_08", resourceCulture);
            }
        }
        
        public static string RO_09 {
            get {
                return ResourceManager.GetString("RO_09", resourceCulture);
            }
        }
        
        public static string RO_10 {
            get {
                return ResourceManager.GetString("RO_10", resourceCulture);
            }
        }
        
        public static string RO_11 {
            get {
                return ResourceManager.GetString("RO_11", resourceCulture);
            }
        }
        
        public static string RO_12 {
            get {
                return ResourceManager.GetString("RO_12", resourceCulture);
            }
        }
        
        public static string RO_13 {
            get {
                return ResourceManager.GetString("RO_13", resourceCulture);
            }
        }
        
        public static string RO_14 {
            get {
                return ResourceManager.GetString("RO_14", resourceCulture);
            }
        }
        
        public static string RO_15 {
            get {
                return ResourceManager.GetString("RO_15", resourceCulture);
            }
        }
        
        public static string RO_16 {
            get {
                return ResourceManager.GetString("RO_16", resourceCulture);
            }
        }
        
        public static string RO_17 {
            get {
                return ResourceManager.GetString("RO_17", resourceCulture);
            }
        }
        
        public static string RO_18 {
            get {
                return ResourceManager.GetString("RO_18", resourceCulture);
            }
        }
        
        public static string RO_19 {
            get {
                return ResourceManager.GetString("RO_19", resourceCulture);
            }
        }
        
        public static string RO_20 {
            get {
                return ResourceManager.GetString("RO_20", resourceCulture);
            }
        }
        
        public static string RO_21 {
            get {
                return ResourceManager.GetString("RO_21", resourceCulture);
            }
        }
        
        public static string RO_22 {
            get {
                return ResourceManager.GetString("RO_22", resourceCulture);
            }
        }
        
        public static string RO_23 {
            get {
                return ResourceManager.GetString("RO_23", resourceCulture);
            }
        }
        
        public static string RO_25 {
            get {
                return ResourceManager.GetString("RO_25", resourceCulture);
            }
        }
        
        public static string RO_26 {
            get {
                return ResourceManager.GetString("RO_26", resourceCulture);
            }
        }
        
        public static string RO_27 {
            get {
                return ResourceManager.GetString("RO_27", resourceCulture);
            }
        }
        
        public static string RO_28 {
            get {
                return ResourceManager.GetString("RO_28", resourceCulture);
            }
        }
        
        public static string RO_29 {
            get {
                return ResourceManager.GetString("RO_29", resourceCulture);
            }
        }
        
        public static string RO_30 {
            get {
                return ResourceManager.GetString("RO_30", resourceCulture);
            }
        }
        
        public static string RO_31 {
            get {
                return ResourceManager.GetString("RO_31", resourceCulture);
            }
        }
        
        public static string RO_32 {
            get {
                return ResourceManager.GetString("RO_32", resourceCulture);
            }
        }
        
        public static string RO_33 {
            get {
                return ResourceManager.GetString("RO_33", resourceCulture);
            }
        }
        
        public static string RO_34 {
            get {
                return ResourceManager.GetString("RO_34", resourceCulture);
            }
        }
        
        public static string RO_35 {
            get {
                return ResourceManager.GetString("RO_35", resourceCulture);
            }
        }
        
        public static string RO_36 {
            get {
                return ResourceManager.GetString("RO_36", resourceCulture);
            }
        }
        
        public static string RO_37 {
            get {
                return ResourceManager.GetString("RO_37", resourceCulture);
            }
        }
        
        public static string RO_38 {
            get {
                return ResourceManager.GetString("RO_38", resourceCulture);
            }
        }
        
        public static string RO_39 {
            get {
                return ResourceManager.GetString("RO_39", resourceCulture);
            }
        }
        
        public static string RO_40 {
            get {
                return ResourceManager.GetString("RO_40", resourceCulture);
            }
        }
        
        public static string RO_41 {
            get {
                return ResourceManager.GetString("RO_41", resourceCulture);
            }
        }
        
        public static string RO_42 {
            get {
                return ResourceManager.GetString("RO_42", resourceCulture);
            }
        }
        
        public static string RO_43 {
            get {
                return ResourceManager.GetString("RO_43", resourceCulture);
            }
        }
        
        public static string RS {
            get {
                return ResourceManager.GetString("RS", resourceCulture);
            }
        }
        
        public static string RS_SE {
            get {
                return ResourceManager.GetString("RS_SE", resourceCulture);
            }
        }
        
        public static string RS_VO {
            get {
                return ResourceManager.GetString("RS_VO", resourceCulture);
            }
        }
        
        public static string RU {
            get {
                return ResourceManager.GetString("RU", resourceCulture);
            }
        }
        
        public static string RU_01 {
            get {
                return ResourceManager.GetString("RU_01", resourceCulture);
            }
        }
        
        public static string RU_03 {
            get {
                return ResourceManager.GetString("RU_03", resourceCulture);
            }
        }
        
        public static string RU_04 {
            get {
                return ResourceManager.GetString("RU_04", resourceCulture);
            }
        }
        
        public static string RU_05 {
            get {
                return ResourceManager.GetString("RU_05", resourceCulture);
            }
        }
        
        public static string RU_06 {
            get {
                return ResourceManager.GetString("RU_06", resourceCulture);
            }
        }
        
        public static string RU_07 {
            get {
                return ResourceManager.GetString("RU_07", resourceCulture);
            }
        }
        
        public static string RU_08 {
            get {
                return ResourceManager.GetString("RU_08", resourceCulture);
            }
        }
        
        public static string RU_09 {
            get {
                return ResourceManager.GetString("RU_09", resourceCulture);
            }
        }
        
        public static string RU_10 {
            get {
                return ResourceManager.GetString("RU_10", resourceCulture);
            }
        }
        
        public static string RU_11 {
            get {
                return ResourceManager.GetString("RU_11", resourceCulture);
            }
        }
        
        public static string RU_12 {
            get {
                return ResourceManager.GetString("RU_12", resourceCulture);
            }
        }
        
        public static string RU_13 {
            get {
                return ResourceManager.GetString("RU_13", resourceCulture);
            }
        }
        
        public static string RU_15 {
            get {
                return ResourceManager.GetString("RU_15", resourceCulture);
            }
        }
        
        public static string RU_16 {
            get {
                return ResourceManager.GetString("RU_16", resourceCulture);
            }
        }
        
        public static string RU_17 {
            get {
                return ResourceManager.GetString("RU_17", resourceCulture);
            }
        }
        
        public static string RU_19 {
            get {
                return ResourceManager.GetString("RU_19", resourceCulture);
            }
        }
        
        public static string RU_20 {
            get {
                return ResourceManager.GetString("RU_20", resourceCulture);
            }
        }
        
        public static string RU_21 {
            get {
                return ResourceManager.GetString("RU_21", resourceCulture);
            }
        }
        
        public static string RU_22 {
            get {
                return ResourceManager.GetString("RU_22", resourceCulture);
            }
        }
        
        public static string RU_23 {
            get {
                return ResourceManager.GetString("RU_23", resourceCulture);
            }
        }
        
        public static string RU_24 {
            get {
                return ResourceManager.GetString("RU_24", resourceCulture);
            }
        }
        
        public static string RU_25 {
            get {
                return ResourceManager.GetString("RU_25", resourceCulture);
            }
        }
        
        public static string RU_27 {
            get {
                return ResourceManager.GetString("RU_27", resourceCulture);
            }
        }
        
        public static string RU_28 {
            get {
                return ResourceManager.GetString("RU_28", resourceCulture);
            }
        }
        
        public static string RU_29 {
            get {
                return ResourceManager.GetString("RU_29", resourceCulture);
            }
        }
        
        public static string RU_30 {
            get {
                return ResourceManager.GetString("RU_30", resourceCulture);
            }
        }
        
        public static string RU_31 {
            get {
                return ResourceManager.GetString("RU_31", resourceCulture);
            }
        }
        
        public static string RU_32 {
            get {
                return ResourceManager.GetString("RU_32", resourceCulture);
            }
        }
        
        public static string RU_33 {
            get {
                return ResourceManager.GetString("RU_33", resourceCulture);
            }
        }
        
        public static string RU_34 {
            get {
                return ResourceManager.GetString("RU_34", resourceCulture);
            }
        }
        
        public static string RU_37 {
            get {
                return ResourceManager.GetString("RU_37", resourceCulture);
            }
        }
        
        public static string RU_38 {
            get {
                return ResourceManager.GetString("RU_38", resourceCulture);
            }
        }
        
        public static string RU_40 {
            get {
                return ResourceManager.GetString("RU_40", resourceCulture);
            }
        }
        
        public static string RU_41 {
            get {
                return ResourceManager.GetString("RU_41", resourceCulture);
            }
        }
        
        public static string RU_42 {
            get {
                return ResourceManager.GetString("RU_42", resourceCulture);
            }
        }
        
        public static string RU_43 {
            get {
                return ResourceManager.GetString("RU_43", resourceCulture);
            }
        }
        
        public static string RU_44 {
            get {
                return ResourceManager.GetString("RU_44", resourceCulture);
            }
        }
        
        public static string RU_45 {
            get {
                return ResourceManager.GetString("RU_45", resourceCulture);
            }
        }
        
        public static string RU_46 {
            get {
                return ResourceManager.GetString("RU_46", resourceCulture);
            }
        }
        
        public static string RU_47 {
            get {
                return ResourceManager.GetString("RU_47", resourceCulture);
            }
        }
        
        public static string RU_48 {
            get {
                return ResourceManager.GetString("RU_48", resourceCulture);
            }
        }
        
        public static string RU_49 {
            get {
                return ResourceManager.GetString("RU_49", resourceCulture);
            }
        }
        
        public static string RU_50 {
            get {
                return ResourceManager.GetString("RU_50", resourceCulture);
            }
        }
        
        public static string RU_51 {
            get {
                return ResourceManager.GetString("RU_51", resourceCulture);
            }
        }
        
        public static string RU_52 {
            get {
                return ResourceManager.GetString("RU_52", resourceCulture);
            }
        }
        
        public static string RU_53 {
            get {
                return ResourceManager.GetString("RU_53", resourceCulture);
            }
        }
        
        public static string RU_54 {
            get {
                return ResourceManager.GetString("RU_54", resourceCulture);
            }
        }
        
        public static string RU_55 {
            get {
                return ResourceManager.GetString("RU_55", resourceCulture);
            }
        }
        
        public static string RU_56 {
            get {
                return ResourceManager.GetString("RU_56", resourceCulture);
            }
        }
        
        public static string RU_57 {
            get {
                return ResourceManager.GetString("RU_57", resourceCulture);
            }
        }
        
        public static string RU_59 {
            get {
                return ResourceManager.GetString("RU_59", resourceCulture);
            }
        }
        
        public static string RU_60 {
            get {
                return ResourceManager.GetString("RU_60", resourceCulture);
            }
        }
        
        public static string RU_61 {
            get {
                return ResourceManager.GetString("RU_61", resourceCulture);
            }
        }
        
        public static string RU_62 {
            get {
                return ResourceManager.GetString("RU_62", resourceCulture);
            }
        }
        
        public static string RU_63 {
            get {
                return ResourceManager.GetString("RU_63", resourceCulture);
            }
        }
        
        public static string RU_64 {
            get {
                return ResourceManager.GetString("RU_64", resourceCulture);
            }
        }
        
        public static string RU_65 {
            get {
                return ResourceManager.GetString("RU_65", resourceCulture);
            }
        }
        
        public static string RU_66 {
            get {
                return ResourceManager.GetString("RU_66", resourceCulture);
            }
        }
        
        public static string RU_67 {
            get {
                return ResourceManager.GetString("RU_67", resourceCulture);
            }
        }
        
        public static string RU_68 {
            get {
                return ResourceManager.GetString("RU_68", resourceCulture);
            }
        }
        
        public static string RU_69 {
            get {
                return ResourceManager.GetString("RU_69", resourceCulture);
            }
        }
        
        public static string RU_70 {
            get {
                return ResourceManager.GetString("RU_70", resourceCulture);
            }
        }
        
        public static string RU_71 {
            get {
                return ResourceManager.GetString("RU_71", resourceCulture);
            }
        }
        
        public static string RU_72 {
            get {
                return ResourceManager.GetString("RU_72", resourceCulture);
            }
        }
        
        public static string RU_73 {
            get {
                return ResourceManager.GetString("RU_73", resourceCulture);
            }
        }
        
        public static string RU_75 {
            get {
                return ResourceManager.GetString("RU_75", resourceCulture);
            }
        }
        
        public static string RU_76 {
            get {
                return ResourceManager.GetString("RU_76", resourceCulture);
            }
        }
        
        public static string RU_77 {
            get {
                return ResourceManager.GetString("RU_77", resourceCulture);
            }
        }
        
        public static string RU_78 {
            get {
                return ResourceManager.GetString("RU_78", resourceCulture);
            }
        }
        
        public static string RU_79 {
            get {
                return ResourceManager.GetString("RU_79", resourceCulture);
            }
        }
        
        public static string RU_80 {
            get {
                return ResourceManager.GetString("RU_80", resourceCulture);
            }
        }
        
        public static string RU_81 {
            get {
                return ResourceManager.GetString("RU_81", resourceCulture);
            }
        }
        
        public static string RU_83 {
            get {
                return ResourceManager.GetString("RU_83", resourceCulture);
            }
        }
        
        public static string RU_84 {
            get {
                return ResourceManager.GetString("RU_84", resourceCulture);
            }
        }
        
        public static string RU_85 {
            get {
                return ResourceManager.GetString("RU_85", resourceCulture);
            }
        }
        
        public static string RU_86 {
            get {
                return ResourceManager.GetString("RU_86", resourceCulture);
            }
        }
        
        public static string RU_87 {
            get {
                return ResourceManager.GetString("RU_87", resourceCulture);
            }
        }
        
        public static string RU_88 {
            get {
                return ResourceManager.GetString("RU_88", resourceCulture);
            }
        }
        
        public static string RU_89 {
            get {
                return ResourceManager.GetString("RU_89", resourceCulture);
            }
        }
        
        public static string RU_90 {
            get {
                return ResourceManager.GetString("RU_90", resourceCulture);
            }
        }
        
        public static string RU_91 {
            get {
                return ResourceManager.GetString("RU_91", resourceCulture);
            }
        }
        
        public static string RU_92 {
            get {
                return ResourceManager.GetString("RU_92", resourceCulture);
            }
        }
        
        public static string RU_93 {
            get {
                return ResourceManager.GetString("RU_93", resourceCulture);
            }
        }
        
        public static string RW {
            get {
                return ResourceManager.GetString("RW", resourceCulture);
            }
        }
        
        public static string RW_11 {
            get {
                return ResourceManager.GetString("RW_11", resourceCulture);
            }
        }
        
        public static string RW_12 {
            get {
                return ResourceManager.GetString("RW_12", resourceCulture);
            }
        }
        
        public static string RW_13 {
            get {
                return ResourceManager.GetString("RW_13", resourceCulture);
            }
        }
        
        public static string RW_14 {
            get {
                return ResourceManager.GetString("RW_14", resourceCulture);
            }
        }
        
        public static string RW_15 {
            get {
                return ResourceManager.GetString("RW_15", resourceCulture);
            }
        }
        
        public static string SA {
            get {
                return ResourceManager.GetString("SA", resourceCulture);
            }
        }
        
        public static string SA_02 {
            get {
                return ResourceManager.GetString("SA_02", resourceCulture);
            }
        }
        
        public static string SA_05 {
            get {
                return ResourceManager.GetString("SA_05", resourceCulture);
            }
        }
        
        public static string SA_06 {
            get {
                return ResourceManager.GetString("SA_06", resourceCulture);
            }
        }
        
        public static string SA_08 {
            get {
                return ResourceManager.GetString("SA_08", resourceCulture);
            }
        }
        
        public static string SA_10 {
            get {
                return ResourceManager.GetString("SA_10", resourceCulture);
            }
        }
        
        public static string SA_11 {
            get {
                return ResourceManager.GetString("SA_11", resourceCulture);
            }
        }
        
        public static string SA_13 {
            get {
                return ResourceManager.GetString("SA_13", resourceCulture);
            }
        }
        
        public static string SA_14 {
            get {
                return ResourceManager.GetString("SA_14", resourceCulture);
            }
        }
        
        public static string SA_15 {
            get {
                return ResourceManager.GetString("SA_15", resourceCulture);
            }
        }
        
        public static string SA_16 {
            get {
                return ResourceManager.GetString("SA_16", resourceCulture);
            }
        }
        
        public static string SA_17 {
            get {
                return ResourceManager.GetString("SA_17", resourceCulture);
            }
        }
        
        public static string SA_19 {
            get {
                return ResourceManager.GetString("SA_19", resourceCulture);
            }
        }
        
        public static string SA_20 {
            get {
                return ResourceManager.GetString("SA_20", resourceCulture);
            }
        }
        
        public static string SB {
            get {
                return ResourceManager.GetString("SB", resourceCulture);
            }
        }
        
        public static string SB_03 {
            get {
                return ResourceManager.GetString("SB_03", resourceCulture);
            }
        }
        
        public static string SB_06 {
            get {
                return ResourceManager.GetString("SB_06", resourceCulture);
            }
        }
        
        public static string SB_07 {
            get {
                return ResourceManager.GetString("SB_07", resourceCulture);
            }
        }
        
        public static string SB_08 {
            get {
                return ResourceManager.GetString("SB_08", resourceCulture);
            }
        }
        
        public static string SB_09 {
            get {
                return ResourceManager.GetString("SB_09", resourceCulture);
            }
        }
        
        public static string SB_10 {
            get {
                return ResourceManager.GetString("SB_10", resourceCulture);
            }
        }
        
        public static string SB_11 {
            get {
                return ResourceManager.GetString("SB_11", resourceCulture);
            }
        }
        
        public static string SB_12 {
            get {
                return ResourceManager.GetString("SB_12", resourceCulture);
            }
        }
        
        public static string SB_13 {
            get {
                return ResourceManager.GetString("SB_13", resourceCulture);
            }
        }
        
        public static string SC {
            get {
                return ResourceManager.GetString("SC", resourceCulture);
            }
        }
        
        public static string SC_01 {
            get {
                return ResourceManager.GetString("SC_01", resourceCulture);
            }
        }
        
        public static string SC_02 {
            get {
                return ResourceManager.GetString("SC_02", resourceCulture);
            }
        }
        
        public static string SC_03 {
            get {
                return ResourceManager.GetString("SC_03", resourceCulture);
            }
        }
        
        public static string SC_05 {
            get {
                return ResourceManager.GetString("SC_05", resourceCulture);
            }
        }
        
        public static string SC_06 {
            get {
                return ResourceManager.GetString("SC_06", resourceCulture);
            }
        }
        
        public static string SC_07 {
            get {
                return ResourceManager.GetString("SC_07", resourceCulture);
            }
        }
        
        public static string SC_08 {
            get {
                return ResourceManager.GetString("SC_08", resourceCulture);
            }
        }
        
        public static string SC_09 {
            get {
                return ResourceManager.GetString("SC_09", resourceCulture);
            }
        }
        
        public static string SC_10 {
            get {
                return ResourceManager.GetString("SC_10", resourceCulture);
            }
        }
        
        public static string SC_11 {
            get {
                return ResourceManager.GetString("SC_11", resourceCulture);
            }
        }
        
        public static string SC_12 {
            get {
                return ResourceManager.GetString("SC_12", resourceCulture);
            }
        }
        
        public static string SC_14 {
            get {
                return ResourceManager.GetString("SC_14", resourceCulture);
            }
        }
        
        public static string SC_17 {
            get {
                return ResourceManager.GetString("SC_17", resourceCulture);
            }
        }
        
        public static string SC_18 {
            get {
                return ResourceManager.GetString("SC_18", resourceCulture);
            }
        }
        
        public static string SC_19 {
            get {
                return ResourceManager.GetString("SC_19", resourceCulture);
            }
        }
        
        public static string SC_20 {
            get {
                return ResourceManager.GetString("SC_20", resourceCulture);
            }
        }
        
        public static string SC_22 {
            get {
                return ResourceManager.GetString("SC_22", resourceCulture);
            }
        }
        
        public static string SC_23 {
            get {
                return ResourceManager.GetString("SC_23", resourceCulture);
            }
        }
        
        public static string SC_24 {
            get {
                return ResourceManager.GetString("SC_24", resourceCulture);
            }
        }
        
        public static string SC_25 {
            get {
                return ResourceManager.GetString("SC_25", resourceCulture);
            }
        }
        
        public static string SC_26 {
            get {
                return ResourceManager.GetString("SC_26", resourceCulture);
            }
        }
        
        public static string SC_27 {
            get {
                return ResourceManager.GetString("SC_27", resourceCulture);
            }
        }
        
        public static string SC_28 {
            get {
                return ResourceManager.GetString("SC_28", resourceCulture);
            }
        }
        
        public static string SC_29 {
            get {
                return ResourceManager.GetString("SC_29", resourceCulture);
            }
        }
        
        public static string SC_30 {
            get {
                return ResourceManager.GetString("SC_30", resourceCulture);
            }
        }
        
        public static string SD {
            get {
                return ResourceManager.GetString("SD", resourceCulture);
            }
        }
        
        public static string SD_29 {
            get {
                return ResourceManager.GetString("SD_29", resourceCulture);
            }
        }
        
        public static string SD_36 {
            get {
                return ResourceManager.GetString("SD_36", resourceCulture);
            }
        }
        
        public static string SD_38 {
            get {
                return ResourceManager.GetString("SD_38", resourceCulture);
            }
        }
        
        public static string SD_39 {
            get {
                return ResourceManager.GetString("SD_39", resourceCulture);
            }
        }
        
        public static string SD_41 {
            get {
                return ResourceManager.GetString("SD_41", resourceCulture);
            }
        }
        
        public static string SD_42 {
            get {
                return ResourceManager.GetString("SD_42", resourceCulture);
            }
        }
        
        public static string SD_43 {
            get {
                return ResourceManager.GetString("SD_43", resourceCulture);
            }
        }
        
        public static string SD_47 {
            get {
                return ResourceManager.GetString("SD_47", resourceCulture);
            }
        }
        
        public static string SD_49 {
            get {
                return ResourceManager.GetString("SD_49", resourceCulture);
            }
        }
        
        public static string SD_50 {
            get {
                return ResourceManager.GetString("SD_50", resourceCulture);
            }
        }
        
        public static string SD_52 {
            get {
                return ResourceManager.GetString("SD_52", resourceCulture);
            }
        }
        
        public static string SD_53 {
            get {
                return ResourceManager.GetString("SD_53", resourceCulture);
            }
        }
        
        public static string SD_55 {
            get {
                return ResourceManager.GetString("SD_55", resourceCulture);
            }
        }
        
        public static string SD_56 {
            get {
                return ResourceManager.GetString("SD_56", resourceCulture);
            }
        }
        
        public static string SD_58 {
            get {
                return ResourceManager.GetString("SD_58", resourceCulture);
            }
        }
        
        public static string SD_60 {
            get {
                return ResourceManager.GetString("SD_60", resourceCulture);
            }
        }
        
        public static string SD_61 {
            get {
                return ResourceManager.GetString("SD_61", resourceCulture);
            }
        }
        
        public static string SE {
            get {
                return ResourceManager.GetString("SE", resourceCulture);
            }
        }
        
        public static string SE_02 {
            get {
                return ResourceManager.GetString("SE_02", resourceCulture);
            }
        }
        
        public static string SE_03 {
            get {
                return ResourceManager.GetString("SE_03", resourceCulture);
            }
        }
        
        public static string SE_05 {
            get {
                return ResourceManager.GetString("SE_05", resourceCulture);
            }
        }
        
        public static string SE_06 {
            get {
                return ResourceManager.GetString("SE_06", resourceCulture);
            }
        }
        
        public static string SE_07 {
            get {
                return ResourceManager.GetString("SE_07", resourceCulture);
            }
        }
        
        public static string SE_08 {
            get {
                return ResourceManager.GetString("SE_08", resourceCulture);
            }
        }
        
        public static string SE_09 {
            get {
                return ResourceManager.GetString("SE_09", resourceCulture);
            }
        }
        
        public static string SE_10 {
            get {
                return ResourceManager.GetString("SE_10", resourceCulture);
            }
        }
        
        public static string SE_12 {
            get {
                return ResourceManager.GetString("SE_12", resourceCulture);
            }
        }
        
        public static string SE_14 {
            get {
                return ResourceManager.GetString("SE_14", resourceCulture);
            }
        }
        
        public static string SE_15 {
            get {
                return ResourceManager.GetString("SE_15", resourceCulture);
            }
        }
        
        public static string SE_16 {
            get {
                return ResourceManager.GetString("SE_16", resourceCulture);
            }
        }
        
        public static string SE_18 {
            get {
                return ResourceManager.GetString("SE_18", resourceCulture);
            }
        }
        
        public static string SE_21 {
            get {
                return ResourceManager.GetString("SE_21", resourceCulture);
            }
        }
        
        public static string SE_22 {
            get {
                return ResourceManager.GetString("SE_22", resourceCulture);
            }
        }
        
        public static string SE_23 {
            get {
                return ResourceManager.GetString("SE_23", resourceCulture);
            }
        }
        
        public static string SE_24 {
            get {
                return ResourceManager.GetString("SE_24", resourceCulture);
            }
        }
        
        public static string SE_25 {
            get {
                return ResourceManager.GetString("SE_25", resourceCulture);
            }
        }
        
        public static string SE_26 {
            get {
                return ResourceManager.GetString("SE_26", resourceCulture);
            }
        }
        
        public static string SE_27 {
            get {
                return ResourceManager.GetString("SE_27", resourceCulture);
            }
        }
        
        public static string SE_28 {
            get {
                return ResourceManager.GetString("SE_28", resourceCulture);
            }
        }
    }
}
