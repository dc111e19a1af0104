using System.Configuration;

namespace PetPlanner.Properties
{
    // Mono cannot binary-serialize PageSettings: every Save threw.
    internal sealed partial class Settings
    {
        public Settings() { foreach (SettingsProperty p in Properties) p.SerializeAs = SettingsSerializeAs.String; }
    }
}
