// Stand-in for the ad service.
public class VCIS2InterstitialManager
{
}

public class VCIS2VideoManager
{
    public void InitProviders()
    {
        System.Console.WriteLine("VCIS2: no video providers served here");
    }
}
