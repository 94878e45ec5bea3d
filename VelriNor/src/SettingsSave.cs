using System.Configuration;

namespace VelriNor
{
    // Mono writes a setting still at its default value as an empty value, which then replaces the
    // default on the next start; each value is set again before it is saved so it is written as it is.
    internal sealed partial class dFoltvt
    {
        public override void Save()
        {
            foreach (SettingsProperty p in Properties) this[p.Name] = this[p.Name];
            base.Save();
        }
    }

    public sealed partial class InvSettings
    {
        public override void Save()
        {
            foreach (SettingsProperty p in Properties) this[p.Name] = this[p.Name];
            base.Save();
        }
    }

    internal sealed partial class PaySett
    {
        public override void Save()
        {
            foreach (SettingsProperty p in Properties) this[p.Name] = this[p.Name];
            base.Save();
        }
    }
}
