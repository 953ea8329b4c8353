using System.Configuration;

namespace TorraLix.Klack.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono writes a setting that still holds its default as an empty value, which reads back
        /// as another value (an empty colour in place of Black); each setting is assigned its own
        /// value first so that the value itself is written.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
            {
                this[property.Name] = this[property.Name];
            }

            base.Save();
        }
    }
}
