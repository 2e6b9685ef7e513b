using System.Globalization;
using IXBEROEngine;

public class CIGSettings : Singleton<CIGSettings>
{
    public Language Language = new();
}

public class Language
{
    // The system's language until the player picks another.
    public string LocaleIdentifier = CultureInfo.CurrentCulture.Name;
}
