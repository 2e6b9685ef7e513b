/*
 * Prepares app-wide state when this component wakes: it resets the Formatter to the configured
 * locale, keeps the screen from sleeping, and instantiates the serialized manager prefabs. A
 * static flag limits that instantiation to once per run, so later instances of this component skip
 * it. Start, which Unity calls after Awake, then creates the interstitial singleton and
 * initializes the video providers.
 */
using UnityEngine;
using System;
using IXBEROEngine;

public class CIGFirst : MonoBehaviour
{
    // --------------------------------   [ PUBLIC SERIALIZED DATA MEMBERS ] --------------------------------- //
    [SerializeField]
    private GameObject[] persistentManagerPrefabs;

    // --------------------------------    [ PRIVATE METHODS ] --------------------------------- ///
    void Awake()
    {
        Formatter.Instance.Reset(CIGSettings.Instance.Language.LocaleIdentifier);

        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // only instantiate the initial managers once
        if ((persistentManagerPrefabs != null) && !_persistentManagerPrefabsLoaded) {
            foreach (GameObject managerPrefab in persistentManagerPrefabs) {
                if (managerPrefab != null) {
                    UnityEngine.Object manager = GameObject.Instantiate(managerPrefab);
                    // avoid clone annotations in the name of the instances, makes debugging easier
                    if (manager.name.Contains("Clone")) {
                        manager.name = managerPrefab.name;
                    }
                }
                else {
                    // A null entry is only logged, and the loop goes on with the remaining
                    // prefabs.
                    Debug.LogWarning("Null prefab in CIGFirst");
                }
            }
            // Because the flag is static, it outlives this instance, so a CIGFirst in a later
            // scene skips the loop.
            _persistentManagerPrefabsLoaded = true;
        }
    }

    void Start()
    {
        // Reading Instance and discarding it just forces the singleton to be created now.
        _ = Singleton<VCIS2InterstitialManager>.Instance;
        Singleton<VCIS2VideoManager>.Instance.InitProviders();
    }

    // --------------------------------     [ PRIVATE DATA MEMBERS ] --------------------------------- ///
    private static bool _persistentManagerPrefabsLoaded = false;
}
