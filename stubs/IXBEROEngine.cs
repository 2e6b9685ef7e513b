// Stand-in for the maker's engine library.
using System.Globalization;

namespace IXBEROEngine;

public class Singleton<T> where T : class, new()
{
    private static T _instance;

    public static T Instance => _instance ??= new T();
}

public class Formatter : Singleton<Formatter>
{
    public void Reset(string localeIdentifier)
    {
        CultureInfo.CurrentCulture = new CultureInfo(localeIdentifier);
    }
}
