namespace TalvoNix.UserInterface {
    /// <summary>
    ///   Uma classe de recurso de tipo de alta segurança para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe do StronglyTypedResourceBuilder
    // por meio de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um membro, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    public partial class GeographicCaptions {

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a 30 LAGOAS NORTE.
        /// </summary>
        public static string MS_01 {
            // Each read performs a fresh lookup rather than caching, so a change to
            // resourceCulture or to the thread's UI culture takes effect on the next read.
            get {
                // The key string is matched against the resource names, not the property name, so
                // renaming this property leaves the lookup unchanged. Renaming the key without
                // renaming the .resx entry makes the getter return null.
                return ResourceManager.GetString("MS_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a 30 LAGOAS SUL.
        /// </summary>
        public static string MS_02 {
            get {
                // When resourceCulture is null, ResourceManager.GetString uses the current
                // thread's CurrentUICulture. If that culture has no entry for the key, it falls
                // back through parent cultures to the neutral resources.
                return ResourceManager.GetString("MS_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a 30A LAGOA.
        /// </summary>
        public static string MS_03 {
            get {
                // A key found in no culture, including the neutral one, yields null rather than an
                // exception, so callers that display the value should handle null.
                return ResourceManager.GetString("MS_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A S A.
        /// </summary>
        public static string MT {
            get {
                // This key has no numeric suffix, unlike the keys that follow. It is looked up
                // exactly like the suffixed keys, and nothing here ties it to them beyond the
                // shared prefix.
                return ResourceManager.GetString("MT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a AURIFLAMA.
        /// </summary>
        public static string MT_01 {
            get {
                // Key names are case-sensitive by default in ResourceManager, so "MT_01" and
                // "mt_01" are different entries unless IgnoreCase is set on the manager.
                return ResourceManager.GetString("MT_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a AVARE.
        /// </summary>
        public static string MT_02 {
            get {
                // The summary text is copied from the neutral resource when the class is
                // generated. Another culture may return different text for the same key.
                return ResourceManager.GetString("MT_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BIRIGUI.
        /// </summary>
        public static string MT_03 {
            get {
                return ResourceManager.GetString("MT_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BOITUVA.
        /// </summary>
        public static string MT_04 {
            get {
                return ResourceManager.GetString("MT_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BRAGANCA PAULISTA.
        /// </summary>
        public static string MT_05 {
            get {
                return ResourceManager.GetString("MT_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CABREUVA.
        /// </summary>
        public static string MT_06 {
            get {
                return ResourceManager.GetString("MT_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CACAPAVA.
        /// </summary>
        public static string MT_07 {
            get {
                return ResourceManager.GetString("MT_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CAMPINAS.
        /// </summary>
        public static string MT_08 {
            get {
                return ResourceManager.GetString("MT_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CAMPO LIMPO PAULISTA.
        /// </summary>
        public static string MT_09 {
            get {
                return ResourceManager.GetString("MT_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CASA BRANCA.
        /// </summary>
        public static string MT_10 {
            get {
                return ResourceManager.GetString("MT_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CATANDUVA.
        /// </summary>
        public static string MT_11 {
            get {
                return ResourceManager.GetString("MT_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a DUARTINA.
        /// </summary>
        public static string MT_12 {
            get {
                return ResourceManager.GetString("MT_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a HOLAMBRA.
        /// </summary>
        public static string MT_13 {
            get {
                return ResourceManager.GetString("MT_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a IBATE.
        /// </summary>
        public static string MT_14 {
            get {
                return ResourceManager.GetString("MT_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a INDAIATUBA.
        /// </summary>
        public static string MT_15 {
            get {
                return ResourceManager.GetString("MT_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a IGARATA.
        /// </summary>
        public static string MT_16 {
            get {
                return ResourceManager.GetString("MT_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAPOLIS.
        /// </summary>
        public static string MT_17 {
            get {
                return ResourceManager.GetString("MT_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAPIRA.
        /// </summary>
        public static string MT_18 {
            get {
                // This key and "MT_18" have the same text in their summaries. They remain separate
                // resource entries, so editing one in the .resx does not change the other.
                return ResourceManager.GetString("MT_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAPIRA.
        /// </summary>
        public static string MT_19 {
            get {
                // This key is distinct from "MT_18" even though the summary text matches. Callers
                // that compare display strings cannot tell the two apart, so comparisons should
                // use the key.
                return ResourceManager.GetString("MT_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITIRAPINA.
        /// </summary>
        public static string MT_20 {
            get {
                return ResourceManager.GetString("MT_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a IACRI.
        /// </summary>
        public static string MT_21 {
            get {
                return ResourceManager.GetString("MT_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a JALES.
        /// </summary>
        public static string MT_22 {
            get {
                return ResourceManager.GetString("MT_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a JUMIRIM.
        /// </summary>
        public static string MT_23 {
            get {
                return ResourceManager.GetString("MT_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a LEME.
        /// </summary>
        public static string MT_24 {
            get {
                return ResourceManager.GetString("MT_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MACAUBAL.
        /// </summary>
        public static string MT_25 {
            get {
                return ResourceManager.GetString("MT_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MONTE ALTO.
        /// </summary>
        public static string MT_26 {
            get {
                return ResourceManager.GetString("MT_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MOCOCA.
        /// </summary>
        public static string MT_27 {
            get {
                return ResourceManager.GetString("MT_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a NOVAIS.
        /// </summary>
        public static string MT_28 {
            get {
                return ResourceManager.GetString("MT_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a NOVA CANA PAULISTA.
        /// </summary>
        public static string MT_29 {
            get {
                return ResourceManager.GetString("MT_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a NOVA EUROPA.
        /// </summary>
        public static string MT_30 {
            get {
                return ResourceManager.GetString("MT_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a NOVO HORIZONTE.
        /// </summary>
        public static string MT_31 {
            get {
                return ResourceManager.GetString("MT_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a OSVALDO CRUZ.
        /// </summary>
        public static string MT_32 {
            get {
                return ResourceManager.GetString("MT_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a OURINHOS.
        /// </summary>
        public static string MT_33 {
            get {
                return ResourceManager.GetString("MT_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PAULINIA.
        /// </summary>
        public static string MT_34 {
            get {
                return ResourceManager.GetString("MT_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a POA.
        /// </summary>
        public static string MT_35 {
            get {
                return ResourceManager.GetString("MT_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a POLONI.
        /// </summary>
        public static string MT_36 {
            get {
                return ResourceManager.GetString("MT_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PRADO FERREIRA.
        /// </summary>
        public static string MT_37 {
            get {
                return ResourceManager.GetString("MT_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PIRACICABA.
        /// </summary>
        public static string MT_38 {
            get {
                return ResourceManager.GetString("MT_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PIRAJU.
        /// </summary>
        public static string MT_39 {
            get {
                return ResourceManager.GetString("MT_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PILAR DO SUL.
        /// </summary>
        public static string MT_40 {
            get {
                return ResourceManager.GetString("MT_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PONTAL.
        /// </summary>
        public static string MT_41 {
            get {
                return ResourceManager.GetString("MT_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PIEDADE.
        /// </summary>
        public static string MT_42 {
            get {
                return ResourceManager.GetString("MT_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PROMISSAO.
        /// </summary>
        public static string MT_43 {
            get {
                return ResourceManager.GetString("MT_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PIRASSUNUNGA.
        /// </summary>
        public static string MT_44 {
            get {
                return ResourceManager.GetString("MT_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PINDORAMA.
        /// </summary>
        public static string MT_46 {
            get {
                // The suffixes are not contiguous, so code that builds keys by counting upward
                // from "MT_01" will hit names that return null.
                return ResourceManager.GetString("MT_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PIRACICABA.
        /// </summary>
        public static string MT_47 {
            get {
                // This entry has the same summary text as "MT_38" under a different key. Merging
                // or removing either entry changes what callers bound to that key display.
                return ResourceManager.GetString("MT_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PIRACAIA.
        /// </summary>
        public static string MT_48 {
            get {
                return ResourceManager.GetString("MT_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PIRAJU.
        /// </summary>
        public static string MT_49 {
            get {
                return ResourceManager.GetString("MT_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PONGAI.
        /// </summary>
        public static string MT_50 {
            get {
                return ResourceManager.GetString("MT_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PORTO FELIZ.
        /// </summary>
        public static string MT_51 {
            get {
                return ResourceManager.GetString("MT_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PORTO FERREIRA.
        /// </summary>
        public static string MT_52 {
            get {
                return ResourceManager.GetString("MT_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a POTIM.
        /// </summary>
        public static string MT_53 {
            get {
                return ResourceManager.GetString("MT_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a QUATA.
        /// </summary>
        public static string MT_54 {
            get {
                return ResourceManager.GetString("MT_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a RANCHARIA.
        /// </summary>
        public static string MT_55 {
            get {
                return ResourceManager.GetString("MT_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a REGENTE FEIJO.
        /// </summary>
        public static string MT_56 {
            get {
                return ResourceManager.GetString("MT_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a RIBEIRAO BONITO.
        /// </summary>
        public static string MT_57 {
            get {
                return ResourceManager.GetString("MT_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a RIBEIRAO PRETO.
        /// </summary>
        public static string MT_58 {
            get {
                return ResourceManager.GetString("MT_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a RIBEIRAO PIRES.
        /// </summary>
        public static string MT_59 {
            get {
                return ResourceManager.GetString("MT_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ROSANA.
        /// </summary>
        public static string MT_60 {
            get {
                return ResourceManager.GetString("MT_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SALTO.
        /// </summary>
        public static string MT_61 {
            get {
                return ResourceManager.GetString("MT_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SUMARE.
        /// </summary>
        public static string MT_62 {
            get {
                return ResourceManager.GetString("MT_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a TABATINGA.
        /// </summary>
        public static string MT_63 {
            get {
                return ResourceManager.GetString("MT_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a TERRA ROXA.
        /// </summary>
        public static string MT_64 {
            get {
                return ResourceManager.GetString("MT_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a TREMEMBE.
        /// </summary>
        public static string MT_65 {
            get {
                return ResourceManager.GetString("MT_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a VALPARAISO.
        /// </summary>
        public static string MT_66 {
            get {
                return ResourceManager.GetString("MT_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a VOTUPORANGA.
        /// </summary>
        public static string MT_67 {
            get {
                return ResourceManager.GetString("MT_67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PETROLINA.
        /// </summary>
        public static string MT_68 {
            get {
                return ResourceManager.GetString("MT_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MICRO RIO.
        /// </summary>
        public static string MU {
            get {
                // This key is a bare two-letter code, like "MT", "MV" and "MW". Its entries are
                // retrieved through the same path as the suffixed ones.
                return ResourceManager.GetString("MU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a AGUAS DO ESPIRITO SANTO.
        /// </summary>
        public static string MU_12 {
            get {
                // Numbering under this prefix starts at 12. A lookup of "MU_01" therefore depends
                // on an entry that this class does not expose.
                return ResourceManager.GetString("MU_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a AREAL.
        /// </summary>
        public static string MU_13 {
            get {
                return ResourceManager.GetString("MU_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ARRAIAL DO CABO.
        /// </summary>
        public static string MU_14 {
            get {
                return ResourceManager.GetString("MU_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BOM JESUS DO ITABAPOANA.
        /// </summary>
        public static string MU_15 {
            get {
                return ResourceManager.GetString("MU_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CABO FRIO.
        /// </summary>
        public static string MU_16 {
            get {
                return ResourceManager.GetString("MU_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CACHOEIROS DE MACACU.
        /// </summary>
        public static string MU_17 {
            get {
                return ResourceManager.GetString("MU_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CAMOCIM DE SAO FELIX.
        /// </summary>
        public static string MU_18 {
            get {
                return ResourceManager.GetString("MU_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITABORAI.
        /// </summary>
        public static string MU_19 {
            get {
                return ResourceManager.GetString("MU_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAPERUNA.
        /// </summary>
        public static string MU_20 {
            get {
                return ResourceManager.GetString("MU_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PORCIUNCULA.
        /// </summary>
        public static string MU_21 {
            get {
                return ResourceManager.GetString("MU_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a AGUAS DO ESPIRITO SANTO.
        /// </summary>
        public static string MU_22 {
            get {
                // This key has the same summary text as "MU_12". Both are independent entries in
                // the resource file.
                return ResourceManager.GetString("MU_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a RIO BONITO.
        /// </summary>
        public static string MU_23 {
            get {
                return ResourceManager.GetString("MU_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MICRO VALE DO PARAIBA.
        /// </summary>
        public static string MV {
            get {
                return ResourceManager.GetString("MV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a AREIAS.
        /// </summary>
        public static string MV_01 {
            get {
                return ResourceManager.GetString("MV_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BOREBI.
        /// </summary>
        public static string MV_05 {
            get {
                // The suffixes under this prefix jump from 01 to 05 and then to 30, so the numbers
                // are identifiers only, not positions or counts.
                return ResourceManager.GetString("MV_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CACAPAVA.
        /// </summary>
        public static string MV_30 {
            get {
                return ResourceManager.GetString("MV_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CARAGUATATUBA.
        /// </summary>
        public static string MV_31 {
            get {
                return ResourceManager.GetString("MV_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CAMPOS DO JORDAO.
        /// </summary>
        public static string MV_32 {
            get {
                return ResourceManager.GetString("MV_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CUNHA.
        /// </summary>
        public static string MV_33 {
            get {
                return ResourceManager.GetString("MV_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a DOIS CORREGOS.
        /// </summary>
        public static string MV_34 {
            get {
                return ResourceManager.GetString("MV_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a GUARATINGUETA.
        /// </summary>
        public static string MV_35 {
            get {
                return ResourceManager.GetString("MV_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a IGARATA.
        /// </summary>
        public static string MV_36 {
            get {
                return ResourceManager.GetString("MV_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ILHABELA.
        /// </summary>
        public static string MV_37 {
            get {
                return ResourceManager.GetString("MV_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAJUBA.
        /// </summary>
        public static string MV_38 {
            get {
                return ResourceManager.GetString("MV_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAMARAJU.
        /// </summary>
        public static string MV_39 {
            get {
                return ResourceManager.GetString("MV_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAPETININGA.
        /// </summary>
        public static string MV_40 {
            get {
                return ResourceManager.GetString("MV_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a JABORATUBA.
        /// </summary>
        public static string MV_41 {
            get {
                return ResourceManager.GetString("MV_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a JACAREI.
        /// </summary>
        public static string MV_42 {
            get {
                return ResourceManager.GetString("MV_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a JAMBEIRO.
        /// </summary>
        public static string MV_43 {
            get {
                return ResourceManager.GetString("MV_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a JUNDIAI.
        /// </summary>
        public static string MV_44 {
            get {
                return ResourceManager.GetString("MV_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a LAVRINHAS.
        /// </summary>
        public static string MV_45 {
            get {
                return ResourceManager.GetString("MV_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a LORENA.
        /// </summary>
        public static string MV_46 {
            get {
                return ResourceManager.GetString("MV_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MONTEIRO LOBATO.
        /// </summary>
        public static string MV_47 {
            get {
                return ResourceManager.GetString("MV_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a NATIVIDADE DA SERRA.
        /// </summary>
        public static string MV_48 {
            get {
                return ResourceManager.GetString("MV_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PARAIBUNA.
        /// </summary>
        public static string MV_49 {
            get {
                return ResourceManager.GetString("MV_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PARANAPIACABA.
        /// </summary>
        public static string MV_50 {
            get {
                return ResourceManager.GetString("MV_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PARIBE.
        /// </summary>
        public static string MV_51 {
            get {
                return ResourceManager.GetString("MV_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PINDAMONHANGABA.
        /// </summary>
        public static string MV_52 {
            get {
                return ResourceManager.GetString("MV_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PIQUETE .
        /// </summary>
        public static string MV_53 {
            get {
                // The summary shows a trailing space before the period. If the stored text
                // contains it, the returned string includes it too, which matters for exact
                // comparisons or trimming in the UI.
                return ResourceManager.GetString("MV_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PIRANGUCU.
        /// </summary>
        public static string MV_54 {
            get {
                return ResourceManager.GetString("MV_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MESORREGIAO METROPOLITANA DE SAO PAULO.
        /// </summary>
        public static string MW {
            get {
                return ResourceManager.GetString("MW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MICRO METROPOLITANA DE SAO PAULO.
        /// </summary>
        public static string MW_C {
            get {
                // The suffix here is a letter rather than a number. These keys are matched as
                // literal text just like the others.
                return ResourceManager.GetString("MW_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MICRO MOGI DAS CRUZES.
        /// </summary>
        public static string MW_N {
            get {
                return ResourceManager.GetString("MW_N", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MICRO OSASCO.
        /// </summary>
        public static string MW_S {
            get {
                return ResourceManager.GetString("MW_S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada Semelhante a MICRO ITAPECERICA DA SERRA,.
        /// </summary>
        public static string MX {
            get {
                // This key and "MX_01" show the same summary text, including a trailing comma.
                // That comma is part of the stored text and will be returned as-is.
                return ResourceManager.GetString("MX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada Semelhante a MICRO ITAPECERICA DA SERRA,.
        /// </summary>
        public static string MX_01 {
            get {
                return ResourceManager.GetString("MX_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MAUA.
        /// </summary>
        public static string MX_02 {
            get {
                return ResourceManager.GetString("MX_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BARUERI.
        /// </summary>
        public static string MX_03 {
            get {
                return ResourceManager.GetString("MX_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CAIEIRAS.
        /// </summary>
        public static string MX_04 {
            get {
                return ResourceManager.GetString("MX_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CAJAMAR.
        /// </summary>
        public static string MX_05 {
            get {
                return ResourceManager.GetString("MX_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a COTIA.
        /// </summary>
        public static string MX_06 {
            get {
                return ResourceManager.GetString("MX_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a DIADEMA.
        /// </summary>
        public static string MX_07 {
            get {
                return ResourceManager.GetString("MX_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a EMBU DA.
        /// </summary>
        public static string MX_08 {
            get {
                // Some summaries, such as this one, show shortened text. The getter returns
                // whatever the .resx holds for the key, without completing or altering it.
                return ResourceManager.GetString("MX_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a FERNANDO.
        /// </summary>
        public static string MX_09 {
            get {
                return ResourceManager.GetString("MX_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a FRANCISCO.
        /// </summary>
        public static string MX_10 {
            get {
                return ResourceManager.GetString("MX_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a GUARULHOS.
        /// </summary>
        public static string MX_11 {
            get {
                return ResourceManager.GetString("MX_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAPECERICA DA.
        /// </summary>
        public static string MX_12 {
            get {
                return ResourceManager.GetString("MX_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAPEVI.
        /// </summary>
        public static string MX_13 {
            get {
                return ResourceManager.GetString("MX_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAQUAQUECETUBA.
        /// </summary>
        public static string MX_14 {
            get {
                return ResourceManager.GetString("MX_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a EMBU DAS ARTES.
        /// </summary>
        public static string MX_15 {
            get {
                // Both this key and "MX_08" exist, and their summaries differ only in length. Each
                // returns its own stored value.
                return ResourceManager.GetString("MX_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAPEVI.
        /// </summary>
        public static string MX_16 {
            get {
                return ResourceManager.GetString("MX_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a FRANCISCO MORATO.
        /// </summary>
        public static string MX_17 {
            get {
                return ResourceManager.GetString("MX_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a GUARULHOS.
        /// </summary>
        public static string MX_18 {
            get {
                return ResourceManager.GetString("MX_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAQUAQUECETUBA.
        /// </summary>
        public static string MX_19 {
            get {
                return ResourceManager.GetString("MX_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a FRANCISCO MORATO.
        /// </summary>
        public static string MX_20 {
            get {
                return ResourceManager.GetString("MX_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MAUA.
        /// </summary>
        public static string MX_21 {
            get {
                return ResourceManager.GetString("MX_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MAIRIPORA.
        /// </summary>
        public static string MX_22 {
            get {
                return ResourceManager.GetString("MX_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MOGI DAS.
        /// </summary>
        public static string MX_23 {
            get {
                return ResourceManager.GetString("MX_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a OSASCO.
        /// </summary>
        public static string MX_24 {
            get {
                return ResourceManager.GetString("MX_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PEREIRA BARRETO.
        /// </summary>
        public static string MX_25 {
            get {
                return ResourceManager.GetString("MX_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a POA.
        /// </summary>
        public static string MX_26 {
            get {
                // "MX_26" and "MX_27" show the same summary text, and so does "MT_35". The three
                // keys are independent and can diverge in translated cultures.
                return ResourceManager.GetString("MX_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a POA.
        /// </summary>
        public static string MX_27 {
            get {
                return ResourceManager.GetString("MX_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a RIBEIRAO PIRES.
        /// </summary>
        public static string MX_28 {
            get {
                return ResourceManager.GetString("MX_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a RIO GRANDE DA SERRA.
        /// </summary>
        public static string MX_29 {
            get {
                return ResourceManager.GetString("MX_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SALESOPOLIS.
        /// </summary>
        public static string MX_30 {
            get {
                return ResourceManager.GetString("MX_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SANTA ISABEL.
        /// </summary>
        public static string MX_31 {
            get {
                return ResourceManager.GetString("MX_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SAO BERNARDO.
        /// </summary>
        public static string MX_32 {
            get {
                return ResourceManager.GetString("MX_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mesorregiao do Norte Pioneiro Paranaense.
        /// </summary>
        public static string MY {
            get {
                // Unlike most summaries, this one is in mixed case. The returned value keeps the
                // stored casing, so UI code that expects upper case must convert it.
                return ResourceManager.GetString("MY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BANDEIRANTES.
        /// </summary>
        public static string MY_01 {
            get {
                return ResourceManager.GetString("MY_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CAMBARA.
        /// </summary>
        public static string MY_02 {
            get {
                return ResourceManager.GetString("MY_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CERNEIRA.
        /// </summary>
        public static string MY_03 {
            get {
                return ResourceManager.GetString("MY_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CORNELIO PROCOPIO.
        /// </summary>
        public static string MY_04 {
            get {
                return ResourceManager.GetString("MY_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CONTENDA.
        /// </summary>
        public static string MY_05 {
            get {
                return ResourceManager.GetString("MY_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAMBARACA.
        /// </summary>
        public static string MY_06 {
            get {
                return ResourceManager.GetString("MY_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a JACAREZINHO.
        /// </summary>
        public static string MY_07 {
            get {
                return ResourceManager.GetString("MY_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a JAGUAPITA.
        /// </summary>
        public static string MY_08 {
            get {
                return ResourceManager.GetString("MY_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a JUNDIAI.
        /// </summary>
        public static string MY_09 {
            get {
                return ResourceManager.GetString("MY_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a RIBEIRAO CLARO.
        /// </summary>
        public static string MY_11 {
            get {
                return ResourceManager.GetString("MY_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SANTA MARIANA.
        /// </summary>
        public static string MY_12 {
            get {
                return ResourceManager.GetString("MY_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SANTO ANTONIO DO PARANA.
        /// </summary>
        public static string MY_13 {
            get {
                return ResourceManager.GetString("MY_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SAN.
        /// </summary>
        public static string MY_14 {
            get {
                // The summary shows only a short fragment. The value comes straight from the
                // resource file without validation or completion.
                return ResourceManager.GetString("MY_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SANTO ANTONIO DA PLATINA.
        /// </summary>
        public static string MY_15 {
            get {
                return ResourceManager.GetString("MY_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a TOMAZINA.
        /// </summary>
        public static string MY_16 {
            get {
                return ResourceManager.GetString("MY_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CONGONHAS DO NORTE.
        /// </summary>
        public static string MY_17 {
            get {
                return ResourceManager.GetString("MY_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MSOCIOECON ASSSOCIADAS DE MARINGA.
        /// </summary>
        public static string MZ {
            get {
                return ResourceManager.GetString("MZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAMBARACA.
        /// </summary>
        public static string MZ_01 {
            get {
                // Several keys under this prefix repeat summary texts found under the "MY" prefix.
                // The same name can be reached through more than one key, so reverse lookup from
                // text to key is ambiguous.
                return ResourceManager.GetString("MZ_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a JACAREZINHO.
        /// </summary>
        public static string MZ_02 {
            get {
                return ResourceManager.GetString("MZ_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CERNEIRA.
        /// </summary>
        public static string MZ_03 {
            get {
                return ResourceManager.GetString("MZ_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CORNELIO PROCOPIO.
        /// </summary>
        public static string MZ_04 {
            get {
                return ResourceManager.GetString("MZ_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CONTENDA.
        /// </summary>
        public static string MZ_05 {
            get {
                return ResourceManager.GetString("MZ_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BANDEIRANTES.
        /// </summary>
        public static string MZ_06 {
            get {
                return ResourceManager.GetString("MZ_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SANTO ANTONIO DA PLATINA.
        /// </summary>
        public static string MZ_07 {
            get {
                return ResourceManager.GetString("MZ_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SANTA MARIANA.
        /// </summary>
        public static string MZ_08 {
            get {
                return ResourceManager.GetString("MZ_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SANTO ANTONIO DO PARANA.
        /// </summary>
        public static string MZ_09 {
            get {
                return ResourceManager.GetString("MZ_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a JUNDIAI.
        /// </summary>
        public static string MZ_10 {
            get {
                return ResourceManager.GetString("MZ_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a TOMAZINA.
        /// </summary>
        public static string MZ_11 {
            get {
                return ResourceManager.GetString("MZ_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MESORREGIAO DE LONDRINA.
        /// </summary>
        public static string NA {
            get {
                return ResourceManager.GetString("NA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SANTO ANTONIO DA PLATINA.
        /// </summary>
        public static string NA_21 {
            get {
                // Suffixes under this prefix start at 21 and then jump to 28. Code that iterates
                // over these entries needs the explicit key list.
                return ResourceManager.GetString("NA_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CORNELIO PROCOPIO.
        /// </summary>
        public static string NA_28 {
            get {
                return ResourceManager.GetString("NA_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAMBARACA.
        /// </summary>
        public static string NA_29 {
            get {
                return ResourceManager.GetString("NA_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a JACAREZINHO.
        /// </summary>
        public static string NA_30 {
            get {
                return ResourceManager.GetString("NA_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CONGONHAS DO NORTE.
        /// </summary>
        public static string NA_31 {
            get {
                return ResourceManager.GetString("NA_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a JAGUAPITA.
        /// </summary>
        public static string NA_32 {
            get {
                return ResourceManager.GetString("NA_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SANTA MARIANA.
        /// </summary>
        public static string NA_33 {
            get {
                return ResourceManager.GetString("NA_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BANDEIRANTES.
        /// </summary>
        public static string NA_34 {
            get {
                return ResourceManager.GetString("NA_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SANTO ANTONIO DO PARANA.
        /// </summary>
        public static string NA_35 {
            get {
                return ResourceManager.GetString("NA_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CONTENDA.
        /// </summary>
        public static string NA_36 {
            get {
                return ResourceManager.GetString("NA_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a TOMAZINA.
        /// </summary>
        public static string NA_37 {
            get {
                return ResourceManager.GetString("NA_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a RIBEIRAO CLARO.
        /// </summary>
        public static string NA_38 {
            get {
                return ResourceManager.GetString("NA_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CAMBARA.
        /// </summary>
        public static string NA_39 {
            get {
                return ResourceManager.GetString("NA_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a NFNM.
        /// </summary>
        public static string NC {
            get {
                // This is a bare two-letter key. Its value is read the same way as the others, and
                // its meaning is not given by this class.
                return ResourceManager.GetString("NC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CORNELIO PROCOPIO.
        /// </summary>
        public static string NC_01 {
            get {
                return ResourceManager.GetString("NC_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAMBARACA.
        /// </summary>
        public static string NC_02 {
            get {
                return ResourceManager.GetString("NC_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a JACAREZINHO.
        /// </summary>
        public static string NC_03 {
            get {
                return ResourceManager.GetString("NC_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MESORREGIAO NOROESTE PARANAENSE.
        /// </summary>
        public static string NE {
            get {
                return ResourceManager.GetString("NE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a JANDAIA DO SUL.
        /// </summary>
        public static string NE_01 {
            get {
                return ResourceManager.GetString("NE_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a LUIZIANA.
        /// </summary>
        public static string NE_02 {
            get {
                return ResourceManager.GetString("NE_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MANDAGUARI.
        /// </summary>
        public static string NE_03 {
            get {
                return ResourceManager.GetString("NE_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MARINGA.
        /// </summary>
        public static string NE_04 {
            get {
                return ResourceManager.GetString("NE_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SARANDI.
        /// </summary>
        public static string NE_06 {
            get {
                return ResourceManager.GetString("NE_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SENGES.
        /// </summary>
        public static string NE_07 {
            get {
                return ResourceManager.GetString("NE_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ROLANDIA.
        /// </summary>
        public static string NE_08 {
            get {
                return ResourceManager.GetString("NE_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PAICANDU.
        /// </summary>
        public static string NE_09 {
            get {
                return ResourceManager.GetString("NE_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MESORREGIAO SUDOESTE DE MATO GROSSO DO SUL.
        /// </summary>
        public static string NF {
            get {
                // Not every bare key has suffixed entries in this class, and no lookup here relies
                // on their existence.
                return ResourceManager.GetString("NF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MESORREGIAO MARINGA.
        /// </summary>
        public static string NG {
            get {
                return ResourceManager.GetString("NG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SENGES.
        /// </summary>
        public static string NG_05 {
            get {
                return ResourceManager.GetString("NG_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MANDAGUARI.
        /// </summary>
        public static string NG_11 {
            get {
                return ResourceManager.GetString("NG_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a LUIZIANA.
        /// </summary>
        public static string NG_16 {
            get {
                return ResourceManager.GetString("NG_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a JANDAIA DO SUL.
        /// </summary>
        public static string NG_21 {
            get {
                return ResourceManager.GetString("NG_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a APUCARANA.
        /// </summary>
        public static string NG_22 {
            get {
                return ResourceManager.GetString("NG_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CAFEZAL DO SUL.
        /// </summary>
        public static string NG_23 {
            get {
                return ResourceManager.GetString("NG_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CAMBE.
        /// </summary>
        public static string NG_24 {
            get {
                return ResourceManager.GetString("NG_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CIANORTE.
        /// </summary>
        public static string NG_25 {
            get {
                return ResourceManager.GetString("NG_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ENGENHEIRO BELTRAO.
        /// </summary>
        public static string NG_26 {
            get {
                return ResourceManager.GetString("NG_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a GUAIRA.
        /// </summary>
        public static string NG_27 {
            get {
                return ResourceManager.GetString("NG_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a GUAPORE.
        /// </summary>
        public static string NG_28 {
            get {
                return ResourceManager.GetString("NG_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a GUARANIACU.
        /// </summary>
        public static string NG_29 {
            get {
                return ResourceManager.GetString("NG_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ICARAIMA.
        /// </summary>
        public static string NG_30 {
            get {
                return ResourceManager.GetString("NG_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAGUAJE.
        /// </summary>
        public static string NG_31 {
            get {
                return ResourceManager.GetString("NG_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a JUSSARA.
        /// </summary>
        public static string NG_32 {
            get {
                return ResourceManager.GetString("NG_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MARIALVA.
        /// </summary>
        public static string NG_35 {
            get {
                return ResourceManager.GetString("NG_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MARINGA.
        /// </summary>
        public static string NG_36 {
            get {
                return ResourceManager.GetString("NG_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MARUMBI.
        /// </summary>
        public static string NG_37 {
            get {
                return ResourceManager.GetString("NG_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a NOVA ESPERANCA.
        /// </summary>
        public static string NG_39 {
            get {
                return ResourceManager.GetString("NG_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a NOVA OLIMPIA.
        /// </summary>
        public static string NG_40 {
            get {
                return ResourceManager.GetString("NG_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a NOVA OLIMPIA.
        /// </summary>
        public static string NG_41 {
            get {
                // "NG_40" and "NG_41" show the same summary text under different keys.
                return ResourceManager.GetString("NG_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PAIGANDU.
        /// </summary>
        public static string NG_42 {
            get {
                return ResourceManager.GetString("NG_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PALOTINA.
        /// </summary>
        public static string NG_43 {
            get {
                return ResourceManager.GetString("NG_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MATELANDIA.
        /// </summary>
        public static string NG_44 {
            get {
                return ResourceManager.GetString("NG_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PARANAVAI.
        /// </summary>
        public static string NG_45 {
            get {
                return ResourceManager.GetString("NG_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PEROBAL.
        /// </summary>
        public static string NG_46 {
            get {
                return ResourceManager.GetString("NG_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PIRAPOZINHO.
        /// </summary>
        public static string NG_47 {
            get {
                return ResourceManager.GetString("NG_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PRESIDENTE CASTELO BRANCO.
        /// </summary>
        public static string NG_48 {
            get {
                return ResourceManager.GetString("NG_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PRUDENTOPOLIS.
        /// </summary>
        public static string NG_49 {
            get {
                return ResourceManager.GetString("NG_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a RANCHO ALEGRE.
        /// </summary>
        public static string NG_50 {
            get {
                return ResourceManager.GetString("NG_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ROLANDIA.
        /// </summary>
        public static string NG_51 {
            get {
                return ResourceManager.GetString("NG_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SAO JORGE DO IVAI.
        /// </summary>
        public static string NG_52 {
            get {
                return ResourceManager.GetString("NG_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SABAUDIA.
        /// </summary>
        public static string NG_53 {
            get {
                return ResourceManager.GetString("NG_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a TAPEJARA.
        /// </summary>
        public static string NG_54 {
            get {
                return ResourceManager.GetString("NG_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a TAPIRA.
        /// </summary>
        public static string NG_55 {
            get {
                return ResourceManager.GetString("NG_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a TERRA RICA.
        /// </summary>
        public static string NG_56 {
            get {
                return ResourceManager.GetString("NG_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a TERRA ROXA.
        /// </summary>
        public static string NG_57 {
            get {
                return ResourceManager.GetString("NG_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MESORREGIÃO CENTRO NORTE PARANAENSE.
        /// </summary>
        public static string NI {
            get {
                // This summary contains a non-ASCII letter, while most others are plain ASCII.
                // Fonts and encodings in the UI must handle the stored characters.
                return ResourceManager.GetString("NI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CAMBE.
        /// </summary>
        public static string NI_01 {
            get {
                return ResourceManager.GetString("NI_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a COLORADO.
        /// </summary>
        public static string NI_02 {
            get {
                return ResourceManager.GetString("NI_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a LOBATO.
        /// </summary>
        public static string NI_03 {
            get {
                return ResourceManager.GetString("NI_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MANDAGUACU.
        /// </summary>
        public static string NI_04 {
            get {
                return ResourceManager.GetString("NI_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MANDAGUARI.
        /// </summary>
        public static string NI_05 {
            get {
                return ResourceManager.GetString("NI_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MARINGA.
        /// </summary>
        public static string NI_06 {
            get {
                return ResourceManager.GetString("NI_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a NOVA ESPERANCA.
        /// </summary>
        public static string NI_07 {
            get {
                return ResourceManager.GetString("NI_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PORTO RICO.
        /// </summary>
        public static string NI_08 {
            get {
                return ResourceManager.GetString("NI_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SARANDI.
        /// </summary>
        public static string NI_09 {
            get {
                return ResourceManager.GetString("NI_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a NOVA ESPERANCA.
        /// </summary>
        public static string NI_10 {
            get {
                // This key shares its summary text with "NI_07" and "NG_39". Each is stored
                // separately in the resource file.
                return ResourceManager.GetString("NI_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SANTA FELICIDADE.
        /// </summary>
        public static string NI_11 {
            get {
                return ResourceManager.GetString("NI_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAGUAJE.
        /// </summary>
        public static string NI_12 {
            get {
                return ResourceManager.GetString("NI_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ITAMBE.
        /// </summary>
        public static string NI_13 {
            get {
                return ResourceManager.GetString("NI_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PRESIDENTE CASTELO BRANCO.
        /// </summary>
        public static string NI_14 {
            get {
                return ResourceManager.GetString("NI_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a IGUARACU.
        /// </summary>
        public static string NI_15 {
            get {
                return ResourceManager.GetString("NI_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MANGUEIRINHA.
        /// </summary>
        public static string NI_17 {
            get {
                return ResourceManager.GetString("NI_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a TRANSPIRANGA.
        /// </summary>
        public static string NI_18 {
            get {
                return ResourceManager.GetString("NI_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MESORREGIAO CENTRO OCIDENTAL PARANAENSE.
        /// </summary>
        public static string NL {
            get {
                return ResourceManager.GetString("NL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BREU BRANCO.
        /// </summary>
        public static string NL_01 {
            get {
                return ResourceManager.GetString("NL_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CANDOI.
        /// </summary>
        public static string NL_02 {
            get {
                return ResourceManager.GetString("NL_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CAXAMBU DE.
        /// </summary>
        public static string NL_03 {
            get {
                return ResourceManager.GetString("NL_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CIANORTE.
        /// </summary>
        public static string NL_04 {
            get {
                return ResourceManager.GetString("NL_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ENGENHEIRO BELTRAO.
        /// </summary>
        public static string NL_05 {
            get {
                return ResourceManager.GetString("NL_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a FARROUPILHA.
        /// </summary>
        public static string NL_06 {
            get {
                return ResourceManager.GetString("NL_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a FORMOSA DO.
        /// </summary>
        public static string NL_07 {
            get {
                return ResourceManager.GetString("NL_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a GUAIRACA.
        /// </summary>
        public static string NL_09 {
            get {
                return ResourceManager.GetString("NL_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a GUARANIACU.
        /// </summary>
        public static string NL_10 {
            get {
                return ResourceManager.GetString("NL_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a LARANJEIRAS DO.
        /// </summary>
        public static string NL_11 {
            get {
                return ResourceManager.GetString("NL_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a QUEDAS DO.
        /// </summary>
        public static string NL_15 {
            get {
                return ResourceManager.GetString("NL_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SULINA.
        /// </summary>
        public static string NL_16 {
            get {
                return ResourceManager.GetString("NL_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a MESORREGIAO OESTE PARANAENSE.
        /// </summary>
        public static string NO {
            get {
                return ResourceManager.GetString("NO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BELA VISTA DA CAROBA.
        /// </summary>
        public static string NO_01 {
            get {
                return ResourceManager.GetString("NO_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BOM JESUS DO SUL.
        /// </summary>
        public static string NO_02 {
            get {
                return ResourceManager.GetString("NO_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BOA ESPERANCA DO IGUAÇU.
        /// </summary>
        public static string NO_04 {
            get {
                // This summary also contains a non-ASCII letter. The .resx is XML, so the
                // character is kept as text, and GetString returns it unchanged.
                return ResourceManager.GetString("NO_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BOA VISTA DA APARECIDA.
        /// </summary>
        public static string NO_05 {
            get {
                return ResourceManager.GetString("NO_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CAPANEMA.
        /// </summary>
        public static string NO_06 {
            get {
                // This is the last key shown in this file. The class is partial, so it can declare
                // more keys in other files, and the compiler rejects any property name that is
                // declared in more than one part.
                return ResourceManager.GetString("NO_06", resourceCulture);
            }
        }
    }
}
