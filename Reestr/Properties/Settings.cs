using System.Configuration;

namespace Reestr.Properties
{
    internal sealed partial class Settings
    {
        // Mono's settings provider writes a setting still at its default value as an empty value (and saves
        // nothing while reestr.exe.config holds the user settings): every value is set before it is saved.
        public override void Save()
        {
            foreach (SettingsProperty p in Properties) this[p.Name] = this[p.Name];
            base.Save();
        }

        // Mono's Reset resets only the settings already read (at a start, /RESET reset none): they are read first.
        public new void Reset()
        {
            object read = this["UserPassword"];
            base.Reset();
        }
    }
}
