using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;

namespace TALVEBEX.Properties {
    
    
    // Mono's LocalFileSettingsProvider takes the defaults, not the <userSettings> of TALVEBEX.exe.config,
    // and writes a setting that this run has not read as an empty value, which the next start then reads.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsLoaded += (sender, e) => {
                ClientSettingsSection section = ConfigurationManager.GetSection("userSettings/" + this.GetType().FullName) as ClientSettingsSection;
                foreach (SettingElement element in section == null ? new SettingElement[0] : section.Settings.Cast<SettingElement>()) {
                    SettingsPropertyValue value = this.PropertyValues[element.Name];
                    // user.config, where it holds the setting, comes before TALVEBEX.exe.config.
                    if (value != null && object.Equals(value.SerializedValue ?? value.Property.DefaultValue, value.Property.DefaultValue)) {
                        value.PropertyValue = TypeDescriptor.GetConverter(value.Property.PropertyType).ConvertFromInvariantString(element.Value.ValueXml.InnerText);
                    }
                }
            };
        }
        
        // Only the settings that no longer hold their default are written; the others keep it.
        public override void Save() {
            List<SettingsPropertyValue> defaults = new List<SettingsPropertyValue>();
            foreach (SettingsPropertyValue value in this.PropertyValues) {
                object current = value.PropertyValue;   // read first: only then does Mono know it is the default
                if (value.UsingDefaultValue) {
                    defaults.Add(value);
                }
            }
            defaults.ForEach(value => this.PropertyValues.Remove(value.Name));
            base.Save();
            foreach (SettingsPropertyValue value in defaults) {
                this.PropertyValues.Add(value);
            }
        }
    }
}
