/*
 * Exposes six per-user settings as typed properties: four channel parameter slots numbered 0 to 3,
 * one public function parameter object and one data collection object. Each property reads and
 * writes one stored entry through the class's string indexer, keyed by a string equal to the
 * property's own name, and casts the stored object back to its declared type on read.
 */
namespace TALVEBEX.Properties {
    
    
    // The settings that hold this form's parameter objects; their types belong to the form.
    internal sealed partial class Settings {
        
        /// <summary>
        /// UserScopedSetting marks this value as per-user, so each user keeps their own saved
        /// channel 0 parameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX.ChannelParameterClass_83X ChanParmSave0_83X {
            get {
                // The cast passes a null entry through as null and throws InvalidCastException if
                // the entry holds an object of another type.
                return ((global::TALVEBEX.ChannelParameterClass_83X)(this["ChanParmSave0_83X"]));
            }
            set {
                // The key must stay identical to the getter's key, or writes and reads would touch
                // different entries.
                this["ChanParmSave0_83X"] = value;
            }
        }
        
        /// <summary>
        /// Slots 1 to 3 repeat the slot 0 pattern under their own keys, so each channel's
        /// parameters are saved separately.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX.ChannelParameterClass_83X ChanParmSave1_83X {
            get {
                return ((global::TALVEBEX.ChannelParameterClass_83X)(this["ChanParmSave1_83X"]));
            }
            set {
                this["ChanParmSave1_83X"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX.ChannelParameterClass_83X ChanParmSave2_83X {
            get {
                return ((global::TALVEBEX.ChannelParameterClass_83X)(this["ChanParmSave2_83X"]));
            }
            set {
                this["ChanParmSave2_83X"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX.ChannelParameterClass_83X ChanParmSave3_83X {
            get {
                return ((global::TALVEBEX.ChannelParameterClass_83X)(this["ChanParmSave3_83X"]));
            }
            set {
                this["ChanParmSave3_83X"] = value;
            }
        }
        
        /// <summary>
        /// Unlike the channel slots, this setting holds a single object with no slot number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX.PublicFunctionClass_83X PublicSaveParm_83X {
            get {
                return ((global::TALVEBEX.PublicFunctionClass_83X)(this["PublicSaveParm_83X"]));
            }
            set {
                this["PublicSaveParm_83X"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX.DataCollectClass_83X dataPointSave_83X {
            get {
                // Same cast rule as the channel slots: null passes through, and an entry of
                // another type throws.
                return ((global::TALVEBEX.DataCollectClass_83X)(this["dataPointSave_83X"]));
            }
            set {
                this["dataPointSave_83X"] = value;
            }
        }
    }
}
