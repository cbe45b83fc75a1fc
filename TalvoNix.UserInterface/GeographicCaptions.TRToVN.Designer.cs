namespace TalvoNix.UserInterface {
    /// <summary>
    ///   Uma classe de recurso fortemente tipada, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Esta classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e, em seguida, execute ResGen
    // com a opção /str novamente ou recrie o projeto do VS.
    public partial class GeographicCaptions {
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_49.
        /// </summary>
        public static string TR_49 {
            get {
                return ResourceManager.GetString("TR_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_50.
        /// </summary>
        public static string TR_50 {
            get {
                return ResourceManager.GetString("TR_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_52.
        /// </summary>
        public static string TR_52 {
            get {
                return ResourceManager.GetString("TR_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_53.
        /// </summary>
        public static string TR_53 {
            get {
                return ResourceManager.GetString("TR_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_54.
        /// </summary>
        public static string TR_54 {
            get {
                return ResourceManager.GetString("TR_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_55.
        /// </summary>
        public static string TR_55 {
            get {
                return ResourceManager.GetString("TR_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_57.
        /// </summary>
        public static string TR_57 {
            get {
                return ResourceManager.GetString("TR_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_58.
        /// </summary>
        public static string TR_58 {
            get {
                return ResourceManager.GetString("TR_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_59.
        /// </summary>
        public static string TR_59 {
            get {
                return ResourceManager.GetString("TR_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_60.
        /// </summary>
        public static string TR_60 {
            get {
                return ResourceManager.GetString("TR_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_61.
        /// </summary>
        public static string TR_61 {
            get {
                return ResourceManager.GetString("TR_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_62.
        /// </summary>
        public static string TR_62 {
            get {
                return ResourceManager.GetString("TR_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_63.
        /// </summary>
        public static string TR_63 {
            get {
                return ResourceManager.GetString("TR_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_64.
        /// </summary>
        public static string TR_64 {
            get {
                return ResourceManager.GetString("TR_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_65.
        /// </summary>
        public static string TR_65 {
            get {
                return ResourceManager.GetString("TR_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_66.
        /// </summary>
        public static string TR_66 {
            get {
                return ResourceManager.GetString("TR_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_68.
        /// </summary>
        public static string TR_68 {
            get {
                return ResourceManager.GetString("TR_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_69.
        /// </summary>
        public static string TR_69 {
            get {
                return ResourceManager.GetString("TR_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_70.
        /// </summary>
        public static string TR_70 {
            get {
                return ResourceManager.GetString("TR_70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_71.
        /// </summary>
        public static string TR_71 {
            get {
                return ResourceManager.GetString("TR_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_72.
        /// </summary>
        public static string TR_72 {
            get {
                return ResourceManager.GetString("TR_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_73.
        /// </summary>
        public static string TR_73 {
            get {
                return ResourceManager.GetString("TR_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_74.
        /// </summary>
        public static string TR_74 {
            get {
                return ResourceManager.GetString("TR_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_75.
        /// </summary>
        public static string TR_75 {
            get {
                return ResourceManager.GetString("TR_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_76.
        /// </summary>
        public static string TR_76 {
            get {
                return ResourceManager.GetString("TR_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_77.
        /// </summary>
        public static string TR_77 {
            get {
                return ResourceManager.GetString("TR_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_78.
        /// </summary>
        public static string TR_78 {
            get {
                return ResourceManager.GetString("TR_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_79.
        /// </summary>
        public static string TR_79 {
            get {
                return ResourceManager.GetString("TR_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_80.
        /// </summary>
        public static string TR_80 {
            get {
                return ResourceManager.GetString("TR_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_81.
        /// </summary>
        public static string TR_81 {
            get {
                return ResourceManager.GetString("TR_81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_82.
        /// </summary>
        public static string TR_82 {
            get {
                return ResourceManager.GetString("TR_82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_83.
        /// </summary>
        public static string TR_83 {
            get {
                return ResourceManager.GetString("TR_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_84.
        /// </summary>
        public static string TR_84 {
            get {
                return ResourceManager.GetString("TR_84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_85.
        /// </summary>
        public static string TR_85 {
            get {
                return ResourceManager.GetString("TR_85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_86.
        /// </summary>
        public static string TR_86 {
            get {
                return ResourceManager.GetString("TR_86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_87.
        /// </summary>
        public static string TR_87 {
            get {
                return ResourceManager.GetString("TR_87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_88.
        /// </summary>
        public static string TR_88 {
            get {
                return ResourceManager.GetString("TR_88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_89.
        /// </summary>
        public static string TR_89 {
            get {
                return ResourceManager.GetString("TR_89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_90.
        /// </summary>
        public static string TR_90 {
            get {
                return ResourceManager.GetString("TR_90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_91.
        /// </summary>
        public static string TR_91 {
            get {
                return ResourceManager.GetString("TR_91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_92.
        /// </summary>
        public static string TR_92 {
            get {
                return ResourceManager.GetString("TR_92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TR_93.
        /// </summary>
        public static string TR_93 {
            get {
                return ResourceManager.GetString("TR_93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TT.
        /// </summary>
        public static string TT {
            get {
                return ResourceManager.GetString("TT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TT_01.
        /// </summary>
        public static string TT_01 {
            get {
                return ResourceManager.GetString("TT_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TT_03.
        /// </summary>
        public static string TT_03 {
            get {
                return ResourceManager.GetString("TT_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TT_05.
        /// </summary>
        public static string TT_05 {
            get {
                return ResourceManager.GetString("TT_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TT_10.
        /// </summary>
        public static string TT_10 {
            get {
                return ResourceManager.GetString("TT_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TT_11.
        /// </summary>
        public static string TT_11 {
            get {
                return ResourceManager.GetString("TT_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TT_CHA.
        /// </summary>
        public static string TT_CHA {
            get {
                return ResourceManager.GetString("TT_CHA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TT_CTT.
        /// </summary>
        public static string TT_CTT {
            get {
                return ResourceManager.GetString("TT_CTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TT_DMN.
        /// </summary>
        public static string TT_DMN {
            get {
                return ResourceManager.GetString("TT_DMN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TT_ETO.
        /// </summary>
        public static string TT_ETO {
            get {
                return ResourceManager.GetString("TT_ETO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TT_PED.
        /// </summary>
        public static string TT_PED {
            get {
                return ResourceManager.GetString("TT_PED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TT_PRT.
        /// </summary>
        public static string TT_PRT {
            get {
                return ResourceManager.GetString("TT_PRT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TT_PTF.
        /// </summary>
        public static string TT_PTF {
            get {
                return ResourceManager.GetString("TT_PTF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TT_SGE.
        /// </summary>
        public static string TT_SGE {
            get {
                return ResourceManager.GetString("TT_SGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TT_SIP.
        /// </summary>
        public static string TT_SIP {
            get {
                return ResourceManager.GetString("TT_SIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TT_SJL.
        /// </summary>
        public static string TT_SJL {
            get {
                return ResourceManager.GetString("TT_SJL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TT_TUP.
        /// </summary>
        public static string TT_TUP {
            get {
                return ResourceManager.GetString("TT_TUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TV.
        /// </summary>
        public static string TV {
            get {
                return ResourceManager.GetString("TV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TV_FUN.
        /// </summary>
        public static string TV_FUN {
            get {
                return ResourceManager.GetString("TV_FUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TV_NIT.
        /// </summary>
        public static string TV_NIT {
            get {
                return ResourceManager.GetString("TV_NIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TV_NKF.
        /// </summary>
        public static string TV_NKF {
            get {
                return ResourceManager.GetString("TV_NKF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TV_NKL.
        /// </summary>
        public static string TV_NKL {
            get {
                return ResourceManager.GetString("TV_NKL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TV_NMA.
        /// </summary>
        public static string TV_NMA {
            get {
                return ResourceManager.GetString("TV_NMA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TV_NMG.
        /// </summary>
        public static string TV_NMG {
            get {
                return ResourceManager.GetString("TV_NMG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TV_NUI.
        /// </summary>
        public static string TV_NUI {
            get {
                return ResourceManager.GetString("TV_NUI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TV_VAI.
        /// </summary>
        public static string TV_VAI {
            get {
                return ResourceManager.GetString("TV_VAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TW.
        /// </summary>
        public static string TW {
            get {
                return ResourceManager.GetString("TW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TW_01.
        /// </summary>
        public static string TW_01 {
            get {
                return ResourceManager.GetString("TW_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TW_02.
        /// </summary>
        public static string TW_02 {
            get {
                return ResourceManager.GetString("TW_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TW_03.
        /// </summary>
        public static string TW_03 {
            get {
                return ResourceManager.GetString("TW_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TW_04.
        /// </summary>
        public static string TW_04 {
            get {
                return ResourceManager.GetString("TW_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ.
        /// </summary>
        public static string TZ {
            get {
                return ResourceManager.GetString("TZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_02.
        /// </summary>
        public static string TZ_02 {
            get {
                return ResourceManager.GetString("TZ_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_03.
        /// </summary>
        public static string TZ_03 {
            get {
                return ResourceManager.GetString("TZ_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_04.
        /// </summary>
        public static string TZ_04 {
            get {
                return ResourceManager.GetString("TZ_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_05.
        /// </summary>
        public static string TZ_05 {
            get {
                return ResourceManager.GetString("TZ_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_06.
        /// </summary>
        public static string TZ_06 {
            get {
                return ResourceManager.GetString("TZ_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_07.
        /// </summary>
        public static string TZ_07 {
            get {
                return ResourceManager.GetString("TZ_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_08.
        /// </summary>
        public static string TZ_08 {
            get {
                return ResourceManager.GetString("TZ_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_09.
        /// </summary>
        public static string TZ_09 {
            get {
                return ResourceManager.GetString("TZ_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_10.
        /// </summary>
        public static string TZ_10 {
            get {
                return ResourceManager.GetString("TZ_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_11.
        /// </summary>
        public static string TZ_11 {
            get {
                return ResourceManager.GetString("TZ_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_12.
        /// </summary>
        public static string TZ_12 {
            get {
                return ResourceManager.GetString("TZ_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_13.
        /// </summary>
        public static string TZ_13 {
            get {
                return ResourceManager.GetString("TZ_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_14.
        /// </summary>
        public static string TZ_14 {
            get {
                return ResourceManager.GetString("TZ_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_15.
        /// </summary>
        public static string TZ_15 {
            get {
                return ResourceManager.GetString("TZ_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_16.
        /// </summary>
        public static string TZ_16 {
            get {
                return ResourceManager.GetString("TZ_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_17.
        /// </summary>
        public static string TZ_17 {
            get {
                return ResourceManager.GetString("TZ_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_18.
        /// </summary>
        public static string TZ_18 {
            get {
                return ResourceManager.GetString("TZ_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_19.
        /// </summary>
        public static string TZ_19 {
            get {
                return ResourceManager.GetString("TZ_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_20.
        /// </summary>
        public static string TZ_20 {
            get {
                return ResourceManager.GetString("TZ_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_21.
        /// </summary>
        public static string TZ_21 {
            get {
                return ResourceManager.GetString("TZ_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_22.
        /// </summary>
        public static string TZ_22 {
            get {
                return ResourceManager.GetString("TZ_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_23.
        /// </summary>
        public static string TZ_23 {
            get {
                return ResourceManager.GetString("TZ_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_24.
        /// </summary>
        public static string TZ_24 {
            get {
                return ResourceManager.GetString("TZ_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_25.
        /// </summary>
        public static string TZ_25 {
            get {
                return ResourceManager.GetString("TZ_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_26.
        /// </summary>
        public static string TZ_26 {
            get {
                return ResourceManager.GetString("TZ_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a TZ_27.
        /// </summary>
        public static string TZ_27 {
            get {
                return ResourceManager.GetString("TZ_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA.
        /// </summary>
        public static string UA {
            get {
                return ResourceManager.GetString("UA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_01.
        /// </summary>
        public static string UA_01 {
            get {
                return ResourceManager.GetString("UA_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_02.
        /// </summary>
        public static string UA_02 {
            get {
                return ResourceManager.GetString("UA_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_03.
        /// </summary>
        public static string UA_03 {
            get {
                return ResourceManager.GetString("UA_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_04.
        /// </summary>
        public static string UA_04 {
            get {
                return ResourceManager.GetString("UA_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_05.
        /// </summary>
        public static string UA_05 {
            get {
                return ResourceManager.GetString("UA_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_06.
        /// </summary>
        public static string UA_06 {
            get {
                return ResourceManager.GetString("UA_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_07.
        /// </summary>
        public static string UA_07 {
            get {
                return ResourceManager.GetString("UA_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_08.
        /// </summary>
        public static string UA_08 {
            get {
                return ResourceManager.GetString("UA_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_09.
        /// </summary>
        public static string UA_09 {
            get {
                return ResourceManager.GetString("UA_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_10.
        /// </summary>
        public static string UA_10 {
            get {
                return ResourceManager.GetString("UA_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_11.
        /// </summary>
        public static string UA_11 {
            get {
                return ResourceManager.GetString("UA_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_12.
        /// </summary>
        public static string UA_12 {
            get {
                return ResourceManager.GetString("UA_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_13.
        /// </summary>
        public static string UA_13 {
            get {
                return ResourceManager.GetString("UA_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_14.
        /// </summary>
        public static string UA_14 {
            get {
                return ResourceManager.GetString("UA_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_15.
        /// </summary>
        public static string UA_15 {
            get {
                return ResourceManager.GetString("UA_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_16.
        /// </summary>
        public static string UA_16 {
            get {
                return ResourceManager.GetString("UA_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_17.
        /// </summary>
        public static string UA_17 {
            get {
                return ResourceManager.GetString("UA_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_18.
        /// </summary>
        public static string UA_18 {
            get {
                return ResourceManager.GetString("UA_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_19.
        /// </summary>
        public static string UA_19 {
            get {
                return ResourceManager.GetString("UA_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_20.
        /// </summary>
        public static string UA_20 {
            get {
                return ResourceManager.GetString("UA_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_21.
        /// </summary>
        public static string UA_21 {
            get {
                return ResourceManager.GetString("UA_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_22.
        /// </summary>
        public static string UA_22 {
            get {
                return ResourceManager.GetString("UA_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_23.
        /// </summary>
        public static string UA_23 {
            get {
                return ResourceManager.GetString("UA_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_24.
        /// </summary>
        public static string UA_24 {
            get {
                return ResourceManager.GetString("UA_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_25.
        /// </summary>
        public static string UA_25 {
            get {
                return ResourceManager.GetString("UA_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_26.
        /// </summary>
        public static string UA_26 {
            get {
                return ResourceManager.GetString("UA_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UA_27.
        /// </summary>
        public static string UA_27 {
            get {
                return ResourceManager.GetString("UA_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UG.
        /// </summary>
        public static string UG {
            get {
                return ResourceManager.GetString("UG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UG_C.
        /// </summary>
        public static string UG_C {
            get {
                return ResourceManager.GetString("UG_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UG_E.
        /// </summary>
        public static string UG_E {
            get {
                return ResourceManager.GetString("UG_E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UG_N.
        /// </summary>
        public static string UG_N {
            get {
                return ResourceManager.GetString("UG_N", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UG_W.
        /// </summary>
        public static string UG_W {
            get {
                return ResourceManager.GetString("UG_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UM.
        /// </summary>
        public static string UM {
            get {
                return ResourceManager.GetString("UM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UM_050.
        /// </summary>
        public static string UM_050 {
            get {
                return ResourceManager.GetString("UM_050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UM_100.
        /// </summary>
        public static string UM_100 {
            get {
                return ResourceManager.GetString("UM_100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UM_150.
        /// </summary>
        public static string UM_150 {
            get {
                return ResourceManager.GetString("UM_150", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UM_200.
        /// </summary>
        public static string UM_200 {
            get {
                return ResourceManager.GetString("UM_200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UM_250.
        /// </summary>
        public static string UM_250 {
            get {
                return ResourceManager.GetString("UM_250", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UM_300.
        /// </summary>
        public static string UM_300 {
            get {
                return ResourceManager.GetString("UM_300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UM_350.
        /// </summary>
        public static string UM_350 {
            get {
                return ResourceManager.GetString("UM_350", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UM_400.
        /// </summary>
        public static string UM_400 {
            get {
                return ResourceManager.GetString("UM_400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UM_450.
        /// </summary>
        public static string UM_450 {
            get {
                return ResourceManager.GetString("UM_450", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US.
        /// </summary>
        public static string US {
            get {
                return ResourceManager.GetString("US", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_AK.
        /// </summary>
        public static string US_AK {
            get {
                return ResourceManager.GetString("US_AK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_AL.
        /// </summary>
        public static string US_AL {
            get {
                return ResourceManager.GetString("US_AL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_AR.
        /// </summary>
        public static string US_AR {
            get {
                return ResourceManager.GetString("US_AR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_AZ.
        /// </summary>
        public static string US_AZ {
            get {
                return ResourceManager.GetString("US_AZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_CA.
        /// </summary>
        public static string US_CA {
            get {
                return ResourceManager.GetString("US_CA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_CO.
        /// </summary>
        public static string US_CO {
            get {
                return ResourceManager.GetString("US_CO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_CT.
        /// </summary>
        public static string US_CT {
            get {
                return ResourceManager.GetString("US_CT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_DC.
        /// </summary>
        public static string US_DC {
            get {
                return ResourceManager.GetString("US_DC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_DE.
        /// </summary>
        public static string US_DE {
            get {
                return ResourceManager.GetString("US_DE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_FL.
        /// </summary>
        public static string US_FL {
            get {
                return ResourceManager.GetString("US_FL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_GA.
        /// </summary>
        public static string US_GA {
            get {
                return ResourceManager.GetString("US_GA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_HI.
        /// </summary>
        public static string US_HI {
            get {
                return ResourceManager.GetString("US_HI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_IA.
        /// </summary>
        public static string US_IA {
            get {
                return ResourceManager.GetString("US_IA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_ID.
        /// </summary>
        public static string US_ID {
            get {
                return ResourceManager.GetString("US_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_IL.
        /// </summary>
        public static string US_IL {
            get {
                return ResourceManager.GetString("US_IL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_IN.
        /// </summary>
        public static string US_IN {
            get {
                return ResourceManager.GetString("US_IN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_KS.
        /// </summary>
        public static string US_KS {
            get {
                return ResourceManager.GetString("US_KS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_KY.
        /// </summary>
        public static string US_KY {
            get {
                return ResourceManager.GetString("US_KY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_LA.
        /// </summary>
        public static string US_LA {
            get {
                return ResourceManager.GetString("US_LA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_MA.
        /// </summary>
        public static string US_MA {
            get {
                return ResourceManager.GetString("US_MA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_MD.
        /// </summary>
        public static string US_MD {
            get {
                return ResourceManager.GetString("US_MD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_ME.
        /// </summary>
        public static string US_ME {
            get {
                return ResourceManager.GetString("US_ME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_MI.
        /// </summary>
        public static string US_MI {
            get {
                return ResourceManager.GetString("US_MI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_MN.
        /// </summary>
        public static string US_MN {
            get {
                return ResourceManager.GetString("US_MN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_MO.
        /// </summary>
        public static string US_MO {
            get {
                return ResourceManager.GetString("US_MO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_MS.
        /// </summary>
        public static string US_MS {
            get {
                return ResourceManager.GetString("US_MS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_MT.
        /// </summary>
        public static string US_MT {
            get {
                return ResourceManager.GetString("US_MT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_NC.
        /// </summary>
        public static string US_NC {
            get {
                return ResourceManager.GetString("US_NC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_ND.
        /// </summary>
        public static string US_ND {
            get {
                return ResourceManager.GetString("US_ND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_NE.
        /// </summary>
        public static string US_NE {
            get {
                return ResourceManager.GetString("US_NE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_NH.
        /// </summary>
        public static string US_NH {
            get {
                return ResourceManager.GetString("US_NH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_NJ.
        /// </summary>
        public static string US_NJ {
            get {
                return ResourceManager.GetString("US_NJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_NM.
        /// </summary>
        public static string US_NM {
            get {
                return ResourceManager.GetString("US_NM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_NV.
        /// </summary>
        public static string US_NV {
            get {
                return ResourceManager.GetString("US_NV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_NY.
        /// </summary>
        public static string US_NY {
            get {
                return ResourceManager.GetString("US_NY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_OH.
        /// </summary>
        public static string US_OH {
            get {
                return ResourceManager.GetString("US_OH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_OK.
        /// </summary>
        public static string US_OK {
            get {
                return ResourceManager.GetString("US_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_OR.
        /// </summary>
        public static string US_OR {
            get {
                return ResourceManager.GetString("US_OR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_PA.
        /// </summary>
        public static string US_PA {
            get {
                return ResourceManager.GetString("US_PA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_RI.
        /// </summary>
        public static string US_RI {
            get {
                return ResourceManager.GetString("US_RI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_SC.
        /// </summary>
        public static string US_SC {
            get {
                return ResourceManager.GetString("US_SC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_SD.
        /// </summary>
        public static string US_SD {
            get {
                return ResourceManager.GetString("US_SD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_TN.
        /// </summary>
        public static string US_TN {
            get {
                return ResourceManager.GetString("US_TN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_TX.
        /// </summary>
        public static string US_TX {
            get {
                return ResourceManager.GetString("US_TX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_UT.
        /// </summary>
        public static string US_UT {
            get {
                return ResourceManager.GetString("US_UT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_VA.
        /// </summary>
        public static string US_VA {
            get {
                return ResourceManager.GetString("US_VA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_VT.
        /// </summary>
        public static string US_VT {
            get {
                return ResourceManager.GetString("US_VT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_WA.
        /// </summary>
        public static string US_WA {
            get {
                return ResourceManager.GetString("US_WA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_WI.
        /// </summary>
        public static string US_WI {
            get {
                return ResourceManager.GetString("US_WI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_WV.
        /// </summary>
        public static string US_WV {
            get {
                return ResourceManager.GetString("US_WV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a US_WY.
        /// </summary>
        public static string US_WY {
            get {
                return ResourceManager.GetString("US_WY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY.
        /// </summary>
        public static string UY {
            get {
                return ResourceManager.GetString("UY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_01.
        /// </summary>
        public static string UY_01 {
            get {
                return ResourceManager.GetString("UY_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_02.
        /// </summary>
        public static string UY_02 {
            get {
                return ResourceManager.GetString("UY_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_03.
        /// </summary>
        public static string UY_03 {
            get {
                return ResourceManager.GetString("UY_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_04.
        /// </summary>
        public static string UY_04 {
            get {
                return ResourceManager.GetString("UY_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_05.
        /// </summary>
        public static string UY_05 {
            get {
                return ResourceManager.GetString("UY_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_06.
        /// </summary>
        public static string UY_06 {
            get {
                return ResourceManager.GetString("UY_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_07.
        /// </summary>
        public static string UY_07 {
            get {
                return ResourceManager.GetString("UY_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_08.
        /// </summary>
        public static string UY_08 {
            get {
                return ResourceManager.GetString("UY_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_09.
        /// </summary>
        public static string UY_09 {
            get {
                return ResourceManager.GetString("UY_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_10.
        /// </summary>
        public static string UY_10 {
            get {
                return ResourceManager.GetString("UY_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_11.
        /// </summary>
        public static string UY_11 {
            get {
                return ResourceManager.GetString("UY_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_12.
        /// </summary>
        public static string UY_12 {
            get {
                return ResourceManager.GetString("UY_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_13.
        /// </summary>
        public static string UY_13 {
            get {
                return ResourceManager.GetString("UY_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_14.
        /// </summary>
        public static string UY_14 {
            get {
                return ResourceManager.GetString("UY_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_15.
        /// </summary>
        public static string UY_15 {
            get {
                return ResourceManager.GetString("UY_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_16.
        /// </summary>
        public static string UY_16 {
            get {
                return ResourceManager.GetString("UY_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_17.
        /// </summary>
        public static string UY_17 {
            get {
                return ResourceManager.GetString("UY_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_18.
        /// </summary>
        public static string UY_18 {
            get {
                return ResourceManager.GetString("UY_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UY_19.
        /// </summary>
        public static string UY_19 {
            get {
                return ResourceManager.GetString("UY_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UZ.
        /// </summary>
        public static string UZ {
            get {
                return ResourceManager.GetString("UZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UZ_01.
        /// </summary>
        public static string UZ_01 {
            get {
                return ResourceManager.GetString("UZ_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UZ_02.
        /// </summary>
        public static string UZ_02 {
            get {
                return ResourceManager.GetString("UZ_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UZ_03.
        /// </summary>
        public static string UZ_03 {
            get {
                return ResourceManager.GetString("UZ_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UZ_05.
        /// </summary>
        public static string UZ_05 {
            get {
                return ResourceManager.GetString("UZ_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UZ_06.
        /// </summary>
        public static string UZ_06 {
            get {
                return ResourceManager.GetString("UZ_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UZ_07.
        /// </summary>
        public static string UZ_07 {
            get {
                return ResourceManager.GetString("UZ_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UZ_08.
        /// </summary>
        public static string UZ_08 {
            get {
                return ResourceManager.GetString("UZ_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UZ_09.
        /// </summary>
        public static string UZ_09 {
            get {
                return ResourceManager.GetString("UZ_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UZ_10.
        /// </summary>
        public static string UZ_10 {
            get {
                return ResourceManager.GetString("UZ_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UZ_12.
        /// </summary>
        public static string UZ_12 {
            get {
                return ResourceManager.GetString("UZ_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UZ_13.
        /// </summary>
        public static string UZ_13 {
            get {
                return ResourceManager.GetString("UZ_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UZ_14.
        /// </summary>
        public static string UZ_14 {
            get {
                return ResourceManager.GetString("UZ_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UZ_15.
        /// </summary>
        public static string UZ_15 {
            get {
                return ResourceManager.GetString("UZ_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a UZ_16.
        /// </summary>
        public static string UZ_16 {
            get {
                return ResourceManager.GetString("UZ_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VA.
        /// </summary>
        public static string VA {
            get {
                return ResourceManager.GetString("VA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VC.
        /// </summary>
        public static string VC {
            get {
                return ResourceManager.GetString("VC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VC_01.
        /// </summary>
        public static string VC_01 {
            get {
                return ResourceManager.GetString("VC_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VC_02.
        /// </summary>
        public static string VC_02 {
            get {
                return ResourceManager.GetString("VC_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VC_03.
        /// </summary>
        public static string VC_03 {
            get {
                return ResourceManager.GetString("VC_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VC_04.
        /// </summary>
        public static string VC_04 {
            get {
                return ResourceManager.GetString("VC_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VC_05.
        /// </summary>
        public static string VC_05 {
            get {
                return ResourceManager.GetString("VC_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VC_06.
        /// </summary>
        public static string VC_06 {
            get {
                return ResourceManager.GetString("VC_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE.
        /// </summary>
        public static string VE {
            get {
                return ResourceManager.GetString("VE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_01.
        /// </summary>
        public static string VE_01 {
            get {
                return ResourceManager.GetString("VE_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_02.
        /// </summary>
        public static string VE_02 {
            get {
                return ResourceManager.GetString("VE_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_03.
        /// </summary>
        public static string VE_03 {
            get {
                return ResourceManager.GetString("VE_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_04.
        /// </summary>
        public static string VE_04 {
            get {
                return ResourceManager.GetString("VE_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_05.
        /// </summary>
        public static string VE_05 {
            get {
                return ResourceManager.GetString("VE_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_06.
        /// </summary>
        public static string VE_06 {
            get {
                return ResourceManager.GetString("VE_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_07.
        /// </summary>
        public static string VE_07 {
            get {
                return ResourceManager.GetString("VE_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_08.
        /// </summary>
        public static string VE_08 {
            get {
                return ResourceManager.GetString("VE_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_09.
        /// </summary>
        public static string VE_09 {
            get {
                return ResourceManager.GetString("VE_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_11.
        /// </summary>
        public static string VE_11 {
            get {
                return ResourceManager.GetString("VE_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_12.
        /// </summary>
        public static string VE_12 {
            get {
                return ResourceManager.GetString("VE_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_13.
        /// </summary>
        public static string VE_13 {
            get {
                return ResourceManager.GetString("VE_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_14.
        /// </summary>
        public static string VE_14 {
            get {
                return ResourceManager.GetString("VE_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_15.
        /// </summary>
        public static string VE_15 {
            get {
                return ResourceManager.GetString("VE_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_16.
        /// </summary>
        public static string VE_16 {
            get {
                return ResourceManager.GetString("VE_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_17.
        /// </summary>
        public static string VE_17 {
            get {
                return ResourceManager.GetString("VE_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_18.
        /// </summary>
        public static string VE_18 {
            get {
                return ResourceManager.GetString("VE_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_19.
        /// </summary>
        public static string VE_19 {
            get {
                return ResourceManager.GetString("VE_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_20.
        /// </summary>
        public static string VE_20 {
            get {
                return ResourceManager.GetString("VE_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_21.
        /// </summary>
        public static string VE_21 {
            get {
                return ResourceManager.GetString("VE_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_22.
        /// </summary>
        public static string VE_22 {
            get {
                return ResourceManager.GetString("VE_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_23.
        /// </summary>
        public static string VE_23 {
            get {
                return ResourceManager.GetString("VE_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_24.
        /// </summary>
        public static string VE_24 {
            get {
                return ResourceManager.GetString("VE_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_25.
        /// </summary>
        public static string VE_25 {
            get {
                return ResourceManager.GetString("VE_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VE_26.
        /// </summary>
        public static string VE_26 {
            get {
                return ResourceManager.GetString("VE_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VG.
        /// </summary>
        public static string VG {
            get {
                return ResourceManager.GetString("VG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VI.
        /// </summary>
        public static string VI {
            get {
                return ResourceManager.GetString("VI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VI_010.
        /// </summary>
        public static string VI_010 {
            get {
                return ResourceManager.GetString("VI_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VI_020.
        /// </summary>
        public static string VI_020 {
            get {
                return ResourceManager.GetString("VI_020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VI_030.
        /// </summary>
        public static string VI_030 {
            get {
                return ResourceManager.GetString("VI_030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VN.
        /// </summary>
        public static string VN {
            get {
                return ResourceManager.GetString("VN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VN_01.
        /// </summary>
        public static string VN_01 {
            get {
                return ResourceManager.GetString("VN_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VN_03.
        /// </summary>
        public static string VN_03 {
            get {
                return ResourceManager.GetString("VN_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VN_05.
        /// </summary>
        public static string VN_05 {
            get {
                return ResourceManager.GetString("VN_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VN_09.
        /// </summary>
        public static string VN_09 {
            get {
                return ResourceManager.GetString("VN_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VN_13.
        /// </summary>
        public static string VN_13 {
            get {
                return ResourceManager.GetString("VN_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VN_20.
        /// </summary>
        public static string VN_20 {
            get {
                return ResourceManager.GetString("VN_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VN_21.
        /// </summary>
        public static string VN_21 {
            get {
                return ResourceManager.GetString("VN_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VN_23.
        /// </summary>
        public static string VN_23 {
            get {
                return ResourceManager.GetString("VN_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a VN_24.
        /// </summary>
        public static string VN_24 {
            get {
                return ResourceManager.GetString("VN_24", resourceCulture);
            }
        }
    }
}
