namespace TalvoNix.UserInterface {
    public partial class GeographicCaptions {
        
        /// <summary>
        /// Each property here returns the string stored under a key equal to its own name. The
        /// literal passed to GetString, not the property name, decides which entry is read.
        /// Renaming the property alone keeps the old key, and renaming the entry alone breaks the
        /// lookup.
        /// </summary>
        public static string IN_26 {
            get {
                // Keys are matched exactly as written, so "IN_26" and "in_26" are different
                // entries unless the ResourceManager is set to ignore case. An entry that cannot
                // be found in any culture makes GetString return null instead of throwing, so
                // callers must handle a null caption.
                return ResourceManager.GetString("IN_26", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup happens on every read and the result is not stored. A caption read after the
        /// UI culture changes comes back in the new language, but a copy a caller kept earlier
        /// stays in the old one.
        /// </summary>
        public static string IN_28 {
            get {
                // resourceCulture is passed on every call. When it is null, ResourceManager uses
                // CurrentUICulture of the calling thread. A caption read on a worker thread can
                // then come out in a different language than the same caption read on the UI
                // thread.
                return ResourceManager.GetString("IN_28", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resources are searched from the specific culture to its neutral parent and then to the
        /// default resources. A translation that lacks this key still returns the default text
        /// rather than null.
        /// </summary>
        public static string IN_29 {
            get {
                return ResourceManager.GetString("IN_29", resourceCulture);
            }
        }
        
        /// <summary>
        /// Region keys here have a country prefix, an underscore and a two-digit number. The number
        /// is part of the key text, so "IN_30" and "IN_3" are unrelated entries.
        /// </summary>
        public static string IN_30 {
            get {
                return ResourceManager.GetString("IN_30", resourceCulture);
            }
        }
        
        /// <summary>
        /// Numbers are compared as text, not as integers. A key built with plain integer
        /// formatting, such as 31 giving "IN_31", only matches because the value already has two
        /// digits. Single-digit values need zero padding, for example 5 becoming "05".
        /// </summary>
        public static string IN_31 {
            get {
                return ResourceManager.GetString("IN_31", resourceCulture);
            }
        }
        
        public static string IN_32 {
            get {
                return ResourceManager.GetString("IN_32", resourceCulture);
            }
        }
        
        public static string IN_33 {
            get {
                return ResourceManager.GetString("IN_33", resourceCulture);
            }
        }
        
        public static string IN_34 {
            get {
                return ResourceManager.GetString("IN_34", resourceCulture);
            }
        }
        
        public static string IN_35 {
            get {
                return ResourceManager.GetString("IN_35", resourceCulture);
            }
        }
        
        /// <summary>
        /// Between IN_26 and IN_39 the properties cover 26 and 28 through 39, which is 13 keys. A
        /// key built for 27 has no property here and reads null unless the resource file holds it.
        /// </summary>
        public static string IN_36 {
            get {
                return ResourceManager.GetString("IN_36", resourceCulture);
            }
        }
        
        public static string IN_37 {
            get {
                return ResourceManager.GetString("IN_37", resourceCulture);
            }
        }
        
        public static string IN_38 {
            get {
                return ResourceManager.GetString("IN_38", resourceCulture);
            }
        }
        
        public static string IN_39 {
            get {
                return ResourceManager.GetString("IN_39", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key with no suffix is read separately from any suffixed key that starts with the same
        /// letters. A missing suffixed entry never falls back to this one.
        /// </summary>
        public static string IO {
            get {
                return ResourceManager.GetString("IO", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "00" suffix is an ordinary part of the key and must be kept with both digits. Asking
        /// for "IO_0" or "IO" reads a different entry.
        /// </summary>
        public static string IO_00 {
            get {
                return ResourceManager.GetString("IO_00", resourceCulture);
            }
        }
        
        /// <summary>
        /// A suffix-free key and its region keys are independent entries. Each one needs its own
        /// translation in every satellite resource file to show localized text.
        /// </summary>
        public static string IQ {
            get {
                return ResourceManager.GetString("IQ", resourceCulture);
            }
        }
        
        /// <summary>
        /// IQ_01 through IQ_18 are consecutive. Eighteen region keys plus the country key make 19
        /// properties for this prefix.
        /// </summary>
        public static string IQ_01 {
            get {
                return ResourceManager.GetString("IQ_01", resourceCulture);
            }
        }
        
        public static string IQ_02 {
            get {
                return ResourceManager.GetString("IQ_02", resourceCulture);
            }
        }
        
        public static string IQ_03 {
            get {
                return ResourceManager.GetString("IQ_03", resourceCulture);
            }
        }
        
        public static string IQ_04 {
            get {
                return ResourceManager.GetString("IQ_04", resourceCulture);
            }
        }
        
        public static string IQ_05 {
            get {
                return ResourceManager.GetString("IQ_05", resourceCulture);
            }
        }
        
        public static string IQ_06 {
            get {
                return ResourceManager.GetString("IQ_06", resourceCulture);
            }
        }
        
        public static string IQ_07 {
            get {
                return ResourceManager.GetString("IQ_07", resourceCulture);
            }
        }
        
        public static string IQ_08 {
            get {
                return ResourceManager.GetString("IQ_08", resourceCulture);
            }
        }
        
        public static string IQ_09 {
            get {
                return ResourceManager.GetString("IQ_09", resourceCulture);
            }
        }
        
        public static string IQ_10 {
            get {
                return ResourceManager.GetString("IQ_10", resourceCulture);
            }
        }
        
        public static string IQ_11 {
            get {
                return ResourceManager.GetString("IQ_11", resourceCulture);
            }
        }
        
        public static string IQ_12 {
            get {
                return ResourceManager.GetString("IQ_12", resourceCulture);
            }
        }
        
        public static string IQ_13 {
            get {
                return ResourceManager.GetString("IQ_13", resourceCulture);
            }
        }
        
        public static string IQ_14 {
            get {
                return ResourceManager.GetString("IQ_14", resourceCulture);
            }
        }
        
        public static string IQ_15 {
            get {
                return ResourceManager.GetString("IQ_15", resourceCulture);
            }
        }
        
        public static string IQ_16 {
            get {
                return ResourceManager.GetString("IQ_16", resourceCulture);
            }
        }
        
        public static string IQ_17 {
            get {
                return ResourceManager.GetString("IQ_17", resourceCulture);
            }
        }
        
        public static string IQ_18 {
            get {
                return ResourceManager.GetString("IQ_18", resourceCulture);
            }
        }
        
        /// <summary>
        /// This prefix has region keys with gaps in their numbering, so callers cannot loop from 1
        /// to a maximum and expect every key to exist.
        /// </summary>
        public static string IR {
            get {
                return ResourceManager.GetString("IR", resourceCulture);
            }
        }
        
        /// <summary>
        /// The IR region keys run from 01 to 44, but only 31 of those numbers have a property.
        /// Skipped values such as 02, 06 and 12 read null if looked up by building the key.
        /// </summary>
        public static string IR_01 {
            get {
                return ResourceManager.GetString("IR_01", resourceCulture);
            }
        }
        
        public static string IR_03 {
            get {
                return ResourceManager.GetString("IR_03", resourceCulture);
            }
        }
        
        public static string IR_04 {
            get {
                return ResourceManager.GetString("IR_04", resourceCulture);
            }
        }
        
        public static string IR_05 {
            get {
                return ResourceManager.GetString("IR_05", resourceCulture);
            }
        }
        
        /// <summary>
        /// After IR_05 the next key is IR_07. Code that maps a selected index to a key must use the
        /// listed codes, not index plus one.
        /// </summary>
        public static string IR_07 {
            get {
                return ResourceManager.GetString("IR_07", resourceCulture);
            }
        }
        
        public static string IR_08 {
            get {
                return ResourceManager.GetString("IR_08", resourceCulture);
            }
        }
        
        public static string IR_09 {
            get {
                return ResourceManager.GetString("IR_09", resourceCulture);
            }
        }
        
        public static string IR_10 {
            get {
                return ResourceManager.GetString("IR_10", resourceCulture);
            }
        }
        
        public static string IR_11 {
            get {
                return ResourceManager.GetString("IR_11", resourceCulture);
            }
        }
        
        public static string IR_13 {
            get {
                return ResourceManager.GetString("IR_13", resourceCulture);
            }
        }
        
        public static string IR_15 {
            get {
                return ResourceManager.GetString("IR_15", resourceCulture);
            }
        }
        
        public static string IR_16 {
            get {
                return ResourceManager.GetString("IR_16", resourceCulture);
            }
        }
        
        /// <summary>
        /// The jump from IR_16 to IR_22 skips five numbers. Any list of these captions built by
        /// counting upward would show five empty entries for this range.
        /// </summary>
        public static string IR_22 {
            get {
                return ResourceManager.GetString("IR_22", resourceCulture);
            }
        }
        
        public static string IR_23 {
            get {
                return ResourceManager.GetString("IR_23", resourceCulture);
            }
        }
        
        public static string IR_25 {
            get {
                return ResourceManager.GetString("IR_25", resourceCulture);
            }
        }
        
        public static string IR_26 {
            get {
                return ResourceManager.GetString("IR_26", resourceCulture);
            }
        }
        
        public static string IR_28 {
            get {
                return ResourceManager.GetString("IR_28", resourceCulture);
            }
        }
        
        public static string IR_29 {
            get {
                return ResourceManager.GetString("IR_29", resourceCulture);
            }
        }
        
        /// <summary>
        /// From IR_32 the numbers are consecutive up to IR_44, which is 13 keys.
        /// </summary>
        public static string IR_32 {
            get {
                return ResourceManager.GetString("IR_32", resourceCulture);
            }
        }
        
        public static string IR_33 {
            get {
                return ResourceManager.GetString("IR_33", resourceCulture);
            }
        }
        
        public static string IR_34 {
            get {
                return ResourceManager.GetString("IR_34", resourceCulture);
            }
        }
        
        public static string IR_35 {
            get {
                return ResourceManager.GetString("IR_35", resourceCulture);
            }
        }
        
        public static string IR_36 {
            get {
                return ResourceManager.GetString("IR_36", resourceCulture);
            }
        }
        
        public static string IR_37 {
            get {
                return ResourceManager.GetString("IR_37", resourceCulture);
            }
        }
        
        public static string IR_38 {
            get {
                return ResourceManager.GetString("IR_38", resourceCulture);
            }
        }
        
        public static string IR_39 {
            get {
                return ResourceManager.GetString("IR_39", resourceCulture);
            }
        }
        
        public static string IR_40 {
            get {
                return ResourceManager.GetString("IR_40", resourceCulture);
            }
        }
        
        public static string IR_41 {
            get {
                return ResourceManager.GetString("IR_41", resourceCulture);
            }
        }
        
        public static string IR_42 {
            get {
                return ResourceManager.GetString("IR_42", resourceCulture);
            }
        }
        
        public static string IR_43 {
            get {
                return ResourceManager.GetString("IR_43", resourceCulture);
            }
        }
        
        public static string IR_44 {
            get {
                return ResourceManager.GetString("IR_44", resourceCulture);
            }
        }
        
        /// <summary>
        /// Region numbers for this prefix start at 38, not 01. Code that assumes every prefix
        /// starts at 01 finds nothing for the first 37 numbers.
        /// </summary>
        public static string IS {
            get {
                return ResourceManager.GetString("IS", resourceCulture);
            }
        }
        
        /// <summary>
        /// IS_38 through IS_45 are eight consecutive keys. The highest number, 45, is far larger
        /// than the count, 8.
        /// </summary>
        public static string IS_38 {
            get {
                return ResourceManager.GetString("IS_38", resourceCulture);
            }
        }
        
        public static string IS_39 {
            get {
                return ResourceManager.GetString("IS_39", resourceCulture);
            }
        }
        
        public static string IS_40 {
            get {
                return ResourceManager.GetString("IS_40", resourceCulture);
            }
        }
        
        public static string IS_41 {
            get {
                return ResourceManager.GetString("IS_41", resourceCulture);
            }
        }
        
        public static string IS_42 {
            get {
                return ResourceManager.GetString("IS_42", resourceCulture);
            }
        }
        
        public static string IS_43 {
            get {
                return ResourceManager.GetString("IS_43", resourceCulture);
            }
        }
        
        public static string IS_44 {
            get {
                return ResourceManager.GetString("IS_44", resourceCulture);
            }
        }
        
        public static string IS_45 {
            get {
                return ResourceManager.GetString("IS_45", resourceCulture);
            }
        }
        
        /// <summary>
        /// The IT region keys are consecutive from IT_01 to IT_20, so twenty region properties
        /// follow the country key.
        /// </summary>
        public static string IT {
            get {
                return ResourceManager.GetString("IT", resourceCulture);
            }
        }
        
        public static string IT_01 {
            get {
                return ResourceManager.GetString("IT_01", resourceCulture);
            }
        }
        
        public static string IT_02 {
            get {
                return ResourceManager.GetString("IT_02", resourceCulture);
            }
        }
        
        public static string IT_03 {
            get {
                return ResourceManager.GetString("IT_03", resourceCulture);
            }
        }
        
        public static string IT_04 {
            get {
                return ResourceManager.GetString("IT_04", resourceCulture);
            }
        }
        
        public static string IT_05 {
            get {
                return ResourceManager.GetString("IT_05", resourceCulture);
            }
        }
        
        public static string IT_06 {
            get {
                return ResourceManager.GetString("IT_06", resourceCulture);
            }
        }
        
        public static string IT_07 {
            get {
                return ResourceManager.GetString("IT_07", resourceCulture);
            }
        }
        
        public static string IT_08 {
            get {
                return ResourceManager.GetString("IT_08", resourceCulture);
            }
        }
        
        public static string IT_09 {
            get {
                return ResourceManager.GetString("IT_09", resourceCulture);
            }
        }
        
        public static string IT_10 {
            get {
                return ResourceManager.GetString("IT_10", resourceCulture);
            }
        }
        
        public static string IT_11 {
            get {
                return ResourceManager.GetString("IT_11", resourceCulture);
            }
        }
        
        public static string IT_12 {
            get {
                return ResourceManager.GetString("IT_12", resourceCulture);
            }
        }
        
        public static string IT_13 {
            get {
                return ResourceManager.GetString("IT_13", resourceCulture);
            }
        }
        
        public static string IT_14 {
            get {
                return ResourceManager.GetString("IT_14", resourceCulture);
            }
        }
        
        public static string IT_15 {
            get {
                return ResourceManager.GetString("IT_15", resourceCulture);
            }
        }
        
        public static string IT_16 {
            get {
                return ResourceManager.GetString("IT_16", resourceCulture);
            }
        }
        
        public static string IT_17 {
            get {
                return ResourceManager.GetString("IT_17", resourceCulture);
            }
        }
        
        public static string IT_18 {
            get {
                return ResourceManager.GetString("IT_18", resourceCulture);
            }
        }
        
        public static string IT_19 {
            get {
                return ResourceManager.GetString("IT_19", resourceCulture);
            }
        }
        
        public static string IT_20 {
            get {
                return ResourceManager.GetString("IT_20", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with IO_00, this prefix has a single region key ending in "00". The region key and
        /// the country key are still separate entries with separate translations.
        /// </summary>
        public static string JE {
            get {
                return ResourceManager.GetString("JE", resourceCulture);
            }
        }
        
        public static string JE_00 {
            get {
                return ResourceManager.GetString("JE_00", resourceCulture);
            }
        }
        
        /// <summary>
        /// The JM region numbers are 01, 02, 04 and then 07 through 17, giving 14 keys. Values 03,
        /// 05 and 06 have no property.
        /// </summary>
        public static string JM {
            get {
                return ResourceManager.GetString("JM", resourceCulture);
            }
        }
        
        public static string JM_01 {
            get {
                return ResourceManager.GetString("JM_01", resourceCulture);
            }
        }
        
        public static string JM_02 {
            get {
                return ResourceManager.GetString("JM_02", resourceCulture);
            }
        }
        
        public static string JM_04 {
            get {
                return ResourceManager.GetString("JM_04", resourceCulture);
            }
        }
        
        /// <summary>
        /// JM_04 is followed by JM_07. Ordering captions by number leaves no placeholder for the
        /// skipped values.
        /// </summary>
        public static string JM_07 {
            get {
                return ResourceManager.GetString("JM_07", resourceCulture);
            }
        }
        
        public static string JM_08 {
            get {
                return ResourceManager.GetString("JM_08", resourceCulture);
            }
        }
        
        public static string JM_09 {
            get {
                return ResourceManager.GetString("JM_09", resourceCulture);
            }
        }
        
        public static string JM_10 {
            get {
                return ResourceManager.GetString("JM_10", resourceCulture);
            }
        }
        
        public static string JM_11 {
            get {
                return ResourceManager.GetString("JM_11", resourceCulture);
            }
        }
        
        public static string JM_12 {
            get {
                return ResourceManager.GetString("JM_12", resourceCulture);
            }
        }
        
        public static string JM_13 {
            get {
                return ResourceManager.GetString("JM_13", resourceCulture);
            }
        }
        
        public static string JM_14 {
            get {
                return ResourceManager.GetString("JM_14", resourceCulture);
            }
        }
        
        public static string JM_15 {
            get {
                return ResourceManager.GetString("JM_15", resourceCulture);
            }
        }
        
        public static string JM_16 {
            get {
                return ResourceManager.GetString("JM_16", resourceCulture);
            }
        }
        
        public static string JM_17 {
            get {
                return ResourceManager.GetString("JM_17", resourceCulture);
            }
        }
        
        /// <summary>
        /// The JO region keys start at 02 and have large gaps, 02, 09 and 12, before becoming
        /// consecutive from 15 to 23. That gives 12 keys, and the highest number is 23.
        /// </summary>
        public static string JO {
            get {
                return ResourceManager.GetString("JO", resourceCulture);
            }
        }
        
        public static string JO_02 {
            get {
                return ResourceManager.GetString("JO_02", resourceCulture);
            }
        }
        
        public static string JO_09 {
            get {
                return ResourceManager.GetString("JO_09", resourceCulture);
            }
        }
        
        public static string JO_12 {
            get {
                return ResourceManager.GetString("JO_12", resourceCulture);
            }
        }
        
        /// <summary>
        /// From JO_15 onward each number up to JO_23 has a property, nine keys in a row.
        /// </summary>
        public static string JO_15 {
            get {
                return ResourceManager.GetString("JO_15", resourceCulture);
            }
        }
        
        public static string JO_16 {
            get {
                return ResourceManager.GetString("JO_16", resourceCulture);
            }
        }
        
        public static string JO_17 {
            get {
                return ResourceManager.GetString("JO_17", resourceCulture);
            }
        }
        
        public static string JO_18 {
            get {
                return ResourceManager.GetString("JO_18", resourceCulture);
            }
        }
        
        public static string JO_19 {
            get {
                return ResourceManager.GetString("JO_19", resourceCulture);
            }
        }
        
        public static string JO_20 {
            get {
                return ResourceManager.GetString("JO_20", resourceCulture);
            }
        }
        
        public static string JO_21 {
            get {
                return ResourceManager.GetString("JO_21", resourceCulture);
            }
        }
        
        public static string JO_22 {
            get {
                return ResourceManager.GetString("JO_22", resourceCulture);
            }
        }
        
        public static string JO_23 {
            get {
                return ResourceManager.GetString("JO_23", resourceCulture);
            }
        }
        
        /// <summary>
        /// JP has the longest unbroken run in this class, JP_01 through JP_47, so 47 region
        /// properties plus the country key.
        /// </summary>
        public static string JP {
            get {
                return ResourceManager.GetString("JP", resourceCulture);
            }
        }
        
        /// <summary>
        /// For this prefix only, a key built from any integer 1 to 47, padded to two digits, always
        /// has a matching property. Values outside 1 to 47 do not.
        /// </summary>
        public static string JP_01 {
            get {
                return ResourceManager.GetString("JP_01", resourceCulture);
            }
        }
        
        public static string JP_02 {
            get {
                return ResourceManager.GetString("JP_02", resourceCulture);
            }
        }
        
        public static string JP_03 {
            get {
                return ResourceManager.GetString("JP_03", resourceCulture);
            }
        }
        
        public static string JP_04 {
            get {
                return ResourceManager.GetString("JP_04", resourceCulture);
            }
        }
        
        public static string JP_05 {
            get {
                return ResourceManager.GetString("JP_05", resourceCulture);
            }
        }
        
        public static string JP_06 {
            get {
                return ResourceManager.GetString("JP_06", resourceCulture);
            }
        }
        
        public static string JP_07 {
            get {
                return ResourceManager.GetString("JP_07", resourceCulture);
            }
        }
        
        public static string JP_08 {
            get {
                return ResourceManager.GetString("JP_08", resourceCulture);
            }
        }
        
        public static string JP_09 {
            get {
                return ResourceManager.GetString("JP_09", resourceCulture);
            }
        }
        
        public static string JP_10 {
            get {
                return ResourceManager.GetString("JP_10", resourceCulture);
            }
        }
        
        public static string JP_11 {
            get {
                return ResourceManager.GetString("JP_11", resourceCulture);
            }
        }
        
        public static string JP_12 {
            get {
                return ResourceManager.GetString("JP_12", resourceCulture);
            }
        }
        
        public static string JP_13 {
            get {
                return ResourceManager.GetString("JP_13", resourceCulture);
            }
        }
        
        public static string JP_14 {
            get {
                return ResourceManager.GetString("JP_14", resourceCulture);
            }
        }
        
        public static string JP_15 {
            get {
                return ResourceManager.GetString("JP_15", resourceCulture);
            }
        }
        
        public static string JP_16 {
            get {
                return ResourceManager.GetString("JP_16", resourceCulture);
            }
        }
        
        public static string JP_17 {
            get {
                return ResourceManager.GetString("JP_17", resourceCulture);
            }
        }
        
        public static string JP_18 {
            get {
                return ResourceManager.GetString("JP_18", resourceCulture);
            }
        }
        
        public static string JP_19 {
            get {
                return ResourceManager.GetString("JP_19", resourceCulture);
            }
        }
        
        public static string JP_20 {
            get {
                return ResourceManager.GetString("JP_20", resourceCulture);
            }
        }
        
        public static string JP_21 {
            get {
                return ResourceManager.GetString("JP_21", resourceCulture);
            }
        }
        
        public static string JP_22 {
            get {
                return ResourceManager.GetString("JP_22", resourceCulture);
            }
        }
        
        public static string JP_23 {
            get {
                return ResourceManager.GetString("JP_23", resourceCulture);
            }
        }
        
        public static string JP_24 {
            get {
                return ResourceManager.GetString("JP_24", resourceCulture);
            }
        }
        
        public static string JP_25 {
            get {
                return ResourceManager.GetString("JP_25", resourceCulture);
            }
        }
        
        public static string JP_26 {
            get {
                return ResourceManager.GetString("JP_26", resourceCulture);
            }
        }
        
        public static string JP_27 {
            get {
                return ResourceManager.GetString("JP_27", resourceCulture);
            }
        }
        
        public static string JP_28 {
            get {
                return ResourceManager.GetString("JP_28", resourceCulture);
            }
        }
        
        public static string JP_29 {
            get {
                return ResourceManager.GetString("JP_29", resourceCulture);
            }
        }
        
        public static string JP_30 {
            get {
                return ResourceManager.GetString("JP_30", resourceCulture);
            }
        }
        
        public static string JP_31 {
            get {
                return ResourceManager.GetString("JP_31", resourceCulture);
            }
        }
        
        public static string JP_32 {
            get {
                return ResourceManager.GetString("JP_32", resourceCulture);
            }
        }
        
        public static string JP_33 {
            get {
                return ResourceManager.GetString("JP_33", resourceCulture);
            }
        }
        
        public static string JP_34 {
            get {
                return ResourceManager.GetString("JP_34", resourceCulture);
            }
        }
        
        public static string JP_35 {
            get {
                return ResourceManager.GetString("JP_35", resourceCulture);
            }
        }
        
        public static string JP_36 {
            get {
                return ResourceManager.GetString("JP_36", resourceCulture);
            }
        }
        
        public static string JP_37 {
            get {
                return ResourceManager.GetString("JP_37", resourceCulture);
            }
        }
        
        public static string JP_38 {
            get {
                return ResourceManager.GetString("JP_38", resourceCulture);
            }
        }
        
        public static string JP_39 {
            get {
                return ResourceManager.GetString("JP_39", resourceCulture);
            }
        }
        
        public static string JP_40 {
            get {
                return ResourceManager.GetString("JP_40", resourceCulture);
            }
        }
        
        public static string JP_41 {
            get {
                return ResourceManager.GetString("JP_41", resourceCulture);
            }
        }
        
        public static string JP_42 {
            get {
                return ResourceManager.GetString("JP_42", resourceCulture);
            }
        }
        
        public static string JP_43 {
            get {
                return ResourceManager.GetString("JP_43", resourceCulture);
            }
        }
        
        public static string JP_44 {
            get {
                return ResourceManager.GetString("JP_44", resourceCulture);
            }
        }
        
        public static string JP_45 {
            get {
                return ResourceManager.GetString("JP_45", resourceCulture);
            }
        }
        
        public static string JP_46 {
            get {
                return ResourceManager.GetString("JP_46", resourceCulture);
            }
        }
        
        public static string JP_47 {
            get {
                return ResourceManager.GetString("JP_47", resourceCulture);
            }
        }
        
        /// <summary>
        /// KE skips 04. The eight region keys are 01 to 03 and 05 to 09.
        /// </summary>
        public static string KE {
            get {
                return ResourceManager.GetString("KE", resourceCulture);
            }
        }
        
        public static string KE_01 {
            get {
                return ResourceManager.GetString("KE_01", resourceCulture);
            }
        }
        
        public static string KE_02 {
            get {
                return ResourceManager.GetString("KE_02", resourceCulture);
            }
        }
        
        public static string KE_03 {
            get {
                return ResourceManager.GetString("KE_03", resourceCulture);
            }
        }
        
        public static string KE_05 {
            get {
                return ResourceManager.GetString("KE_05", resourceCulture);
            }
        }
        
        public static string KE_06 {
            get {
                return ResourceManager.GetString("KE_06", resourceCulture);
            }
        }
        
        public static string KE_07 {
            get {
                return ResourceManager.GetString("KE_07", resourceCulture);
            }
        }
        
        public static string KE_08 {
            get {
                return ResourceManager.GetString("KE_08", resourceCulture);
            }
        }
        
        public static string KE_09 {
            get {
                return ResourceManager.GetString("KE_09", resourceCulture);
            }
        }
        
        /// <summary>
        /// KG skips 05. The eight region keys are 01 to 04 and 06 to 09.
        /// </summary>
        public static string KG {
            get {
                return ResourceManager.GetString("KG", resourceCulture);
            }
        }
        
        public static string KG_01 {
            get {
                return ResourceManager.GetString("KG_01", resourceCulture);
            }
        }
        
        public static string KG_02 {
            get {
                return ResourceManager.GetString("KG_02", resourceCulture);
            }
        }
        
        public static string KG_03 {
            get {
                return ResourceManager.GetString("KG_03", resourceCulture);
            }
        }
        
        public static string KG_04 {
            get {
                return ResourceManager.GetString("KG_04", resourceCulture);
            }
        }
        
        public static string KG_06 {
            get {
                return ResourceManager.GetString("KG_06", resourceCulture);
            }
        }
        
        public static string KG_07 {
            get {
                return ResourceManager.GetString("KG_07", resourceCulture);
            }
        }
        
        public static string KG_08 {
            get {
                return ResourceManager.GetString("KG_08", resourceCulture);
            }
        }
        
        public static string KG_09 {
            get {
                return ResourceManager.GetString("KG_09", resourceCulture);
            }
        }
        
        /// <summary>
        /// KH has 24 region keys spread from 02 to 30. Missing numbers include 01, 06, 11, 15, 16
        /// and 20.
        /// </summary>
        public static string KH {
            get {
                return ResourceManager.GetString("KH", resourceCulture);
            }
        }
        
        /// <summary>
        /// The first KH region key is 02, so a loop starting at 01 reads null on its first step.
        /// </summary>
        public static string KH_02 {
            get {
                return ResourceManager.GetString("KH_02", resourceCulture);
            }
        }
        
        public static string KH_03 {
            get {
                return ResourceManager.GetString("KH_03", resourceCulture);
            }
        }
        
        public static string KH_04 {
            get {
                return ResourceManager.GetString("KH_04", resourceCulture);
            }
        }
        
        public static string KH_05 {
            get {
                return ResourceManager.GetString("KH_05", resourceCulture);
            }
        }
        
        public static string KH_07 {
            get {
                return ResourceManager.GetString("KH_07", resourceCulture);
            }
        }
        
        public static string KH_08 {
            get {
                return ResourceManager.GetString("KH_08", resourceCulture);
            }
        }
        
        public static string KH_09 {
            get {
                return ResourceManager.GetString("KH_09", resourceCulture);
            }
        }
        
        public static string KH_10 {
            get {
                return ResourceManager.GetString("KH_10", resourceCulture);
            }
        }
        
        public static string KH_12 {
            get {
                return ResourceManager.GetString("KH_12", resourceCulture);
            }
        }
        
        public static string KH_13 {
            get {
                return ResourceManager.GetString("KH_13", resourceCulture);
            }
        }
        
        public static string KH_14 {
            get {
                return ResourceManager.GetString("KH_14", resourceCulture);
            }
        }
        
        public static string KH_17 {
            get {
                return ResourceManager.GetString("KH_17", resourceCulture);
            }
        }
        
        public static string KH_18 {
            get {
                return ResourceManager.GetString("KH_18", resourceCulture);
            }
        }
        
        public static string KH_19 {
            get {
                return ResourceManager.GetString("KH_19", resourceCulture);
            }
        }
        
        /// <summary>
        /// KH_21 through KH_30 are consecutive, ten keys, after scattered numbers below 21.
        /// </summary>
        public static string KH_21 {
            get {
                return ResourceManager.GetString("KH_21", resourceCulture);
            }
        }
        
        public static string KH_22 {
            get {
                return ResourceManager.GetString("KH_22", resourceCulture);
            }
        }
        
        public static string KH_23 {
            get {
                return ResourceManager.GetString("KH_23", resourceCulture);
            }
        }
        
        public static string KH_24 {
            get {
                return ResourceManager.GetString("KH_24", resourceCulture);
            }
        }
        
        public static string KH_25 {
            get {
                return ResourceManager.GetString("KH_25", resourceCulture);
            }
        }
        
        public static string KH_26 {
            get {
                return ResourceManager.GetString("KH_26", resourceCulture);
            }
        }
        
        public static string KH_27 {
            get {
                return ResourceManager.GetString("KH_27", resourceCulture);
            }
        }
        
        public static string KH_28 {
            get {
                return ResourceManager.GetString("KH_28", resourceCulture);
            }
        }
        
        public static string KH_29 {
            get {
                return ResourceManager.GetString("KH_29", resourceCulture);
            }
        }
        
        public static string KH_30 {
            get {
                return ResourceManager.GetString("KH_30", resourceCulture);
            }
        }
        
        /// <summary>
        /// KI has three consecutive region keys, 01 to 03.
        /// </summary>
        public static string KI {
            get {
                return ResourceManager.GetString("KI", resourceCulture);
            }
        }
        
        public static string KI_01 {
            get {
                return ResourceManager.GetString("KI_01", resourceCulture);
            }
        }
        
        public static string KI_02 {
            get {
                return ResourceManager.GetString("KI_02", resourceCulture);
            }
        }
        
        public static string KI_03 {
            get {
                return ResourceManager.GetString("KI_03", resourceCulture);
            }
        }
        
        /// <summary>
        /// KM has three consecutive region keys, 01 to 03.
        /// </summary>
        public static string KM {
            get {
                return ResourceManager.GetString("KM", resourceCulture);
            }
        }
        
        public static string KM_01 {
            get {
                return ResourceManager.GetString("KM_01", resourceCulture);
            }
        }
        
        public static string KM_02 {
            get {
                return ResourceManager.GetString("KM_02", resourceCulture);
            }
        }
        
        public static string KM_03 {
            get {
                return ResourceManager.GetString("KM_03", resourceCulture);
            }
        }
        
        /// <summary>
        /// KN runs from 01 to 13 and then jumps to 15, so 14 keys with 14 absent.
        /// </summary>
        public static string KN {
            get {
                return ResourceManager.GetString("KN", resourceCulture);
            }
        }
        
        public static string KN_01 {
            get {
                return ResourceManager.GetString("KN_01", resourceCulture);
            }
        }
        
        public static string KN_02 {
            get {
                return ResourceManager.GetString("KN_02", resourceCulture);
            }
        }
        
        public static string KN_03 {
            get {
                return ResourceManager.GetString("KN_03", resourceCulture);
            }
        }
        
        public static string KN_04 {
            get {
                return ResourceManager.GetString("KN_04", resourceCulture);
            }
        }
        
        public static string KN_05 {
            get {
                return ResourceManager.GetString("KN_05", resourceCulture);
            }
        }
        
        public static string KN_06 {
            get {
                return ResourceManager.GetString("KN_06", resourceCulture);
            }
        }
        
        public static string KN_07 {
            get {
                return ResourceManager.GetString("KN_07", resourceCulture);
            }
        }
        
        public static string KN_08 {
            get {
                return ResourceManager.GetString("KN_08", resourceCulture);
            }
        }
        
        public static string KN_09 {
            get {
                return ResourceManager.GetString("KN_09", resourceCulture);
            }
        }
        
        public static string KN_10 {
            get {
                return ResourceManager.GetString("KN_10", resourceCulture);
            }
        }
        
        public static string KN_11 {
            get {
                return ResourceManager.GetString("KN_11", resourceCulture);
            }
        }
        
        public static string KN_12 {
            get {
                return ResourceManager.GetString("KN_12", resourceCulture);
            }
        }
        
        public static string KN_13 {
            get {
                return ResourceManager.GetString("KN_13", resourceCulture);
            }
        }
        
        /// <summary>
        /// KN_15 directly follows KN_13. A caption list built by incrementing from KN_13 reads the
        /// absent KN_14 first.
        /// </summary>
        public static string KN_15 {
            get {
                return ResourceManager.GetString("KN_15", resourceCulture);
            }
        }
        
        /// <summary>
        /// KP has 11 region keys between 01 and 18 with no long consecutive run. Each code has to
        /// be taken from the list, not computed.
        /// </summary>
        public static string KP {
            get {
                return ResourceManager.GetString("KP", resourceCulture);
            }
        }
        
        public static string KP_01 {
            get {
                return ResourceManager.GetString("KP_01", resourceCulture);
            }
        }
        
        public static string KP_03 {
            get {
                return ResourceManager.GetString("KP_03", resourceCulture);
            }
        }
        
        public static string KP_06 {
            get {
                return ResourceManager.GetString("KP_06", resourceCulture);
            }
        }
        
        public static string KP_07 {
            get {
                return ResourceManager.GetString("KP_07", resourceCulture);
            }
        }
        
        public static string KP_09 {
            get {
                return ResourceManager.GetString("KP_09", resourceCulture);
            }
        }
        
        public static string KP_11 {
            get {
                return ResourceManager.GetString("KP_11", resourceCulture);
            }
        }
        
        public static string KP_12 {
            get {
                return ResourceManager.GetString("KP_12", resourceCulture);
            }
        }
        
        public static string KP_13 {
            get {
                return ResourceManager.GetString("KP_13", resourceCulture);
            }
        }
        
        public static string KP_15 {
            get {
                return ResourceManager.GetString("KP_15", resourceCulture);
            }
        }
        
        public static string KP_17 {
            get {
                return ResourceManager.GetString("KP_17", resourceCulture);
            }
        }
        
        public static string KP_18 {
            get {
                return ResourceManager.GetString("KP_18", resourceCulture);
            }
        }
        
        /// <summary>
        /// KR has 17 region keys: 01, 03, 05 and 06, then 10 through 22 without gaps.
        /// </summary>
        public static string KR {
            get {
                return ResourceManager.GetString("KR", resourceCulture);
            }
        }
        
        public static string KR_01 {
            get {
                return ResourceManager.GetString("KR_01", resourceCulture);
            }
        }
        
        public static string KR_03 {
            get {
                return ResourceManager.GetString("KR_03", resourceCulture);
            }
        }
        
        public static string KR_05 {
            get {
                return ResourceManager.GetString("KR_05", resourceCulture);
            }
        }
        
        public static string KR_06 {
            get {
                return ResourceManager.GetString("KR_06", resourceCulture);
            }
        }
        
        /// <summary>
        /// KR_06 is followed by KR_10, skipping three numbers.
        /// </summary>
        public static string KR_10 {
            get {
                return ResourceManager.GetString("KR_10", resourceCulture);
            }
        }
        
        public static string KR_11 {
            get {
                return ResourceManager.GetString("KR_11", resourceCulture);
            }
        }
        
        public static string KR_12 {
            get {
                return ResourceManager.GetString("KR_12", resourceCulture);
            }
        }
        
        public static string KR_13 {
            get {
                return ResourceManager.GetString("KR_13", resourceCulture);
            }
        }
        
        public static string KR_14 {
            get {
                return ResourceManager.GetString("KR_14", resourceCulture);
            }
        }
        
        public static string KR_15 {
            get {
                return ResourceManager.GetString("KR_15", resourceCulture);
            }
        }
        
        public static string KR_16 {
            get {
                return ResourceManager.GetString("KR_16", resourceCulture);
            }
        }
        
        public static string KR_17 {
            get {
                return ResourceManager.GetString("KR_17", resourceCulture);
            }
        }
        
        public static string KR_18 {
            get {
                return ResourceManager.GetString("KR_18", resourceCulture);
            }
        }
        
        public static string KR_19 {
            get {
                return ResourceManager.GetString("KR_19", resourceCulture);
            }
        }
        
        public static string KR_20 {
            get {
                return ResourceManager.GetString("KR_20", resourceCulture);
            }
        }
        
        public static string KR_21 {
            get {
                return ResourceManager.GetString("KR_21", resourceCulture);
            }
        }
        
        public static string KR_22 {
            get {
                return ResourceManager.GetString("KR_22", resourceCulture);
            }
        }
        
        /// <summary>
        /// KW has six region keys, 02, 04, 05, 07, 08 and 09, and none numbered 01.
        /// </summary>
        public static string KW {
            get {
                return ResourceManager.GetString("KW", resourceCulture);
            }
        }
        
        public static string KW_02 {
            get {
                return ResourceManager.GetString("KW_02", resourceCulture);
            }
        }
        
        public static string KW_04 {
            get {
                return ResourceManager.GetString("KW_04", resourceCulture);
            }
        }
        
        public static string KW_05 {
            get {
                return ResourceManager.GetString("KW_05", resourceCulture);
            }
        }
        
        public static string KW_07 {
            get {
                return ResourceManager.GetString("KW_07", resourceCulture);
            }
        }
        
        public static string KW_08 {
            get {
                return ResourceManager.GetString("KW_08", resourceCulture);
            }
        }
        
        public static string KW_09 {
            get {
                return ResourceManager.GetString("KW_09", resourceCulture);
            }
        }
        
        /// <summary>
        /// KY has only a country-level key in this class, with no suffixed region keys following
        /// it.
        /// </summary>
        public static string KY {
            get {
                return ResourceManager.GetString("KY", resourceCulture);
            }
        }
        
        /// <summary>
        /// KZ is followed by two region keys, KZ_01 and KZ_02. Each is read the same way as every
        /// other property: by exact key, under resourceCulture, with null when no resource holds
        /// the key.
        /// </summary>
        public static string KZ {
            get {
                return ResourceManager.GetString("KZ", resourceCulture);
            }
        }
        
        public static string KZ_01 {
            get {
                return ResourceManager.GetString("KZ_01", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every property here, this one throws MissingManifestResourceException instead of
        /// returning null if no resources can be found at all for the culture and its fallbacks.
        /// </summary>
        public static string KZ_02 {
            get {
                return ResourceManager.GetString("KZ_02", resourceCulture);
            }
        }
    }
}
