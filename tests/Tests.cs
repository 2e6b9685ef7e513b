// A run with one scene reload: each job of CIGFirst.
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class CIGFirstTests
{
    [TestMethod]
    public void FirstSceneDoesEachJob()
    {
        // The later check for "1.234,5" expects this locale to have become the current culture
        // during the runs.
        CIGSettings.Instance.Language.LocaleIdentifier = "de-DE";
        System.IO.StringWriter console = new();
        System.Console.SetOut(console);
        string[] prefabs = { "AudioManager", "", "SaveManager" };
        Player.Main(prefabs);
        Player.Main(prefabs);

        Assert.AreEqual("1.234,5", 1234.5.ToString("N1"));
        Assert.AreEqual(SleepTimeout.NeverSleep, Screen.sleepTimeout);
        string run = "VCIS2: no video providers served here\nAudioManager, SaveManager\n";
        // SceneObjects is static, so the same list after the second run expects the reload to
        // leave it unchanged, and the null-prefab warning to appear once.
        Assert.AreEqual("Null prefab in CIGFirst\n" + run + run, console.ToString());
    }
}
