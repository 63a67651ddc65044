/*
 * Stores this form's parameter objects as user-scoped settings. Each object gets one typed
 * property, and that property reads and writes the settings indexer under a key equal to its own
 * name. The objects come in three families: Basic, Channel 1 to 4 and Collect 1 to 2. Every family
 * has a plain, an _S2 and an _S3 variant, each of a distinct type, so each key keeps its own
 * object. Getters only cast what the indexer holds, and setters replace the whole object stored
 * under that key.
 */
namespace TALVEBEX.Properties {
    
    
    // The settings that hold this form's parameter objects; their types belong to the form.
    internal sealed partial class Settings {
        
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over these accessors, and UserScopedSetting
        /// marks the value as stored per user and writable at run time, which the setters rely on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DBasicClass_S2 Basic_894D_S2_Save {
            get {
                // The key string must stay equal to the property name, because the settings store
                // finds the property by that name. A value of another type under this key makes
                // the cast throw InvalidCastException, while a null value passes through the cast
                // as null.
                return ((global::TALVEBEX._894D.uc894DBasicClass_S2)(this["Basic_894D_S2_Save"]));
            }
            set {
                // Nothing here checks the value; the indexer receives exactly what the caller
                // passes.
                this["Basic_894D_S2_Save"] = value;
            }
        }
        
        /// <summary>
        /// This is the _S3 variant of the Basic object; it has its own key and type, so saving one
        /// variant never overwrites another.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DBasicClass_S3 Basic_894D_S3_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DBasicClass_S3)(this["Basic_894D_S3_Save"]));
            }
            set {
                this["Basic_894D_S3_Save"] = value;
            }
        }
        
        /// <summary>
        /// The plain Basic object, with no suffix, is kept apart from the _S2 and _S3 objects
        /// above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DBasicClass Basic_894D_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DBasicClass)(this["Basic_894D_Save"]));
            }
            set {
                this["Basic_894D_Save"] = value;
            }
        }
        
        /// <summary>
        /// Channel objects repeat for channels 1 to 4, and the number appears only in the key. So
        /// channel N's variants are the three keys Channel_N_894D_Save, Channel_N_894D_S2_Save and
        /// Channel_N_894D_S3_Save.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DChannelClass_S2 Channel_1_894D_S2_Save {
            get {
                // All four channels share the _S2 channel type, so a caller chooses the channel
                // only by which property it reads.
                return ((global::TALVEBEX._894D.uc894DChannelClass_S2)(this["Channel_1_894D_S2_Save"]));
            }
            set {
                this["Channel_1_894D_S2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DChannelClass_S3 Channel_1_894D_S3_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DChannelClass_S3)(this["Channel_1_894D_S3_Save"]));
            }
            set {
                this["Channel_1_894D_S3_Save"] = value;
            }
        }
        
        /// <summary>
        /// The plain channel type is the same for every channel number, just as the _S2 and _S3
        /// types are.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DChannelClass Channel_1_894D_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DChannelClass)(this["Channel_1_894D_Save"]));
            }
            set {
                this["Channel_1_894D_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DChannelClass_S2 Channel_2_894D_S2_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DChannelClass_S2)(this["Channel_2_894D_S2_Save"]));
            }
            set {
                this["Channel_2_894D_S2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DChannelClass_S3 Channel_2_894D_S3_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DChannelClass_S3)(this["Channel_2_894D_S3_Save"]));
            }
            set {
                this["Channel_2_894D_S3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DChannelClass Channel_2_894D_Save {
            // Each getter casts to the type declared on its own property; a key holding one
            // variant's object cannot be read through another variant's property without an
            // InvalidCastException.
            get {
                return ((global::TALVEBEX._894D.uc894DChannelClass)(this["Channel_2_894D_Save"]));
            }
            set {
                this["Channel_2_894D_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DChannelClass_S2 Channel_3_894D_S2_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DChannelClass_S2)(this["Channel_3_894D_S2_Save"]));
            }
            set {
                this["Channel_3_894D_S2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DChannelClass_S3 Channel_3_894D_S3_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DChannelClass_S3)(this["Channel_3_894D_S3_Save"]));
            }
            set {
                this["Channel_3_894D_S3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DChannelClass Channel_3_894D_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DChannelClass)(this["Channel_3_894D_Save"]));
            }
            set {
                this["Channel_3_894D_Save"] = value;
            }
        }
        
        /// <summary>
        /// Channel 4 closes the channel group. Adding a channel means adding three more properties
        /// in this same pattern, each with a key equal to its name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DChannelClass_S2 Channel_4_894D_S2_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DChannelClass_S2)(this["Channel_4_894D_S2_Save"]));
            }
            set {
                this["Channel_4_894D_S2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DChannelClass_S3 Channel_4_894D_S3_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DChannelClass_S3)(this["Channel_4_894D_S3_Save"]));
            }
            set {
                this["Channel_4_894D_S3_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DChannelClass Channel_4_894D_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DChannelClass)(this["Channel_4_894D_Save"]));
            }
            set {
                this["Channel_4_894D_Save"] = value;
            }
        }
        
        /// <summary>
        /// Collect objects come in two numbered sets, 1 and 2, with the same three-variant layout
        /// as the channels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DCollectClass_S2 Collect_1_894D_S2_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DCollectClass_S2)(this["Collect_1_894D_S2_Save"]));
            }
            set {
                this["Collect_1_894D_S2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DCollectClass_S3 Collect_1_894D_S3_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DCollectClass_S3)(this["Collect_1_894D_S3_Save"]));
            }
            set {
                this["Collect_1_894D_S3_Save"] = value;
            }
        }
        
        /// <summary>
        /// The plain Collect type has no suffix, matching how the Basic and Channel families name
        /// their plain variants.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DCollectClass Collect_1_894D_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DCollectClass)(this["Collect_1_894D_Save"]));
            }
            set {
                this["Collect_1_894D_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DCollectClass_S2 Collect_2_894D_S2_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DCollectClass_S2)(this["Collect_2_894D_S2_Save"]));
            }
            set {
                this["Collect_2_894D_S2_Save"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DCollectClass_S3 Collect_2_894D_S3_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DCollectClass_S3)(this["Collect_2_894D_S3_Save"]));
            }
            set {
                this["Collect_2_894D_S3_Save"] = value;
            }
        }
        
        /// <summary>
        /// This is the last of the 18 keys: 3 Basic, 12 Channel (4 × 3) and 6 Collect (2 × 3).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::TALVEBEX._894D.uc894DCollectClass Collect_2_894D_Save {
            get {
                return ((global::TALVEBEX._894D.uc894DCollectClass)(this["Collect_2_894D_Save"]));
            }
            set {
                // As with every setter above, this replaces the stored object as a whole rather
                // than merging fields into it.
                this["Collect_2_894D_Save"] = value;
            }
        }
    }
}
