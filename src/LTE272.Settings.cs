/*
 * Exposes six user-scoped settings through typed properties: four ChannelParameterClass1_272
 * slots, one PublicFunctionClass1_272 and one DataCollectClass_272. Each property reads and writes
 * the settings store through the string indexer, using a key whose text equals the property name,
 * and casts the stored object back to its type on every read.
 */
namespace TALVEBEX.Properties {
    
    
    // The settings that hold this form's parameter objects; their types belong to the form.
    internal sealed partial class Settings {
        
        /// <summary>
        /// The four ChanParmSave properties share one type and differ only in the digit of their
        /// key, so each key reaches its own stored slot, and a value written through slot 0 is not
        /// seen through slot 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX.ChannelParameterClass1_272 ChanParmSave0_363_272 {
            get {
                // The cast throws InvalidCastException if the object stored under this key is of
                // another type, so a mismatch shows up on the first read rather than on the write.
                return ((global::TALVEBEX.ChannelParameterClass1_272)(this["ChanParmSave0_363_272"]));
            }
            set {
                // The setter stores the value under the same key that the getter reads, so the
                // pair round-trips through the indexer.
                this["ChanParmSave0_363_272"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX.ChannelParameterClass1_272 ChanParmSave1_363_272 {
            get {
                return ((global::TALVEBEX.ChannelParameterClass1_272)(this["ChanParmSave1_363_272"]));
            }
            set {
                this["ChanParmSave1_363_272"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX.ChannelParameterClass1_272 ChanParmSave2_363_272 {
            get {
                return ((global::TALVEBEX.ChannelParameterClass1_272)(this["ChanParmSave2_363_272"]));
            }
            set {
                this["ChanParmSave2_363_272"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX.ChannelParameterClass1_272 ChanParmSave3_363_272 {
            get {
                return ((global::TALVEBEX.ChannelParameterClass1_272)(this["ChanParmSave3_363_272"]));
            }
            set {
                this["ChanParmSave3_363_272"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX.PublicFunctionClass1_272 PublicSaveParm_363_272 {
            get {
                return ((global::TALVEBEX.PublicFunctionClass1_272)(this["PublicSaveParm_363_272"]));
            }
            set {
                this["PublicSaveParm_363_272"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX.DataCollectClass_272 dataPointSave_363_272 {
            get {
                return ((global::TALVEBEX.DataCollectClass_272)(this["dataPointSave_363_272"]));
            }
            set {
                this["dataPointSave_363_272"] = value;
            }
        }
    }
}
