using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Example;
using UnityEngine;
using Xunit;

public class EngineRuleTests : EngineTest
{
    class Holder : MonoBehaviour
    {
        [Serializable] public class Data { public int n; public Holder owner; }

        public Transform inner;
        public GameObject outer;
        public Data data;
        public List<int> list = new List<int>();
        [NonSerialized] public int notCopied = 5;
    }

    class Recorder : MonoBehaviour
    {
        public static readonly List<string> Log = new List<string>();
        void Awake() { Log.Add("Awake"); }
        void OnEnable() { Log.Add("OnEnable"); }
        void Start() { Log.Add("Start"); }
        void Update() { Log.Add("Update"); }
        void OnDisable() { Log.Add("OnDisable"); }
        void OnDestroy() { Log.Add("OnDestroy"); }
    }

    class Timed : MonoBehaviour
    {
        public readonly List<string> Log = new List<string>();
        void Tick() { Log.Add("tick"); }

        public IEnumerator Routine()
        {
            Log.Add("start");
            yield return null;
            Log.Add("next");
            yield return Wait();
            Log.Add("done");
        }

        IEnumerator Wait() { yield return new WaitForSeconds(1); }
    }

    [Fact]
    public void InstantiateCopiesSerializedFieldsAndPointsInnerReferencesAtTheCopies()
    {
        var outside = new GameObject("outside");
        Holder original = Kit.Prefab("P", typeof(Holder)).GetComponent<Holder>();
        original.inner = Kit.Create(original.gameObject, "Child").transform;
        original.outer = outside;
        original.data = new Holder.Data { n = 2, owner = original };
        original.list.Add(1);
        original.notCopied = 9;

        Holder copy = UnityEngine.Object.Instantiate(original);

        Assert.Same(copy.transform.Find("Child"), copy.inner);
        Assert.Same(outside, copy.outer);
        Assert.NotSame(original.data, copy.data);
        Assert.Same(copy, copy.data.owner);
        Assert.Equal(2, copy.data.n);
        Assert.NotSame(original.list, copy.list);
        Assert.Equal(5, copy.notCopied);
    }

    [Fact]
    public void MessagesFollowActivationStartComesBeforeUpdateAndDestroyWaitsForTheFrameEnd()
    {
        Recorder.Log.Clear();
        GameObject prefab = Kit.Prefab("P", typeof(Recorder));
        var hidden = new GameObject("H");
        hidden.SetActive(false);
        Kit.Create(hidden, "Child", typeof(Recorder));
        EngineLoop.Step();
        Assert.Empty(Recorder.Log);

        GameObject go = UnityEngine.Object.Instantiate(prefab);
        go.SetActive(false);
        go.SetActive(true);
        EngineLoop.Step();
        UnityEngine.Object.Destroy(go);
        Assert.True(go);
        EngineLoop.Step();
        Assert.False(go);
        Assert.Equal(new[] { "Awake", "OnEnable", "OnDisable", "OnEnable", "Start", "Update", "Update", "OnDisable", "OnDestroy" }, Recorder.Log);
    }

    [Fact]
    public void CoroutinesWaitOnScaledTimeAndStopWhenTheObjectIsDeactivated()
    {
        Timed t = new GameObject("T").AddComponent<Timed>();
        t.StartCoroutine(t.Routine());
        Assert.Equal(new[] { "start" }, t.Log);
        EngineLoop.Step();
        Assert.Equal("next", t.Log.Last());
        Time.timeScale = 0;
        EngineLoop.Run(2);
        Time.timeScale = 1;
        EngineLoop.Run(0.9f);
        Assert.Equal("next", t.Log.Last());
        EngineLoop.Run(0.2f);
        Assert.Equal("done", t.Log.Last());

        t.StartCoroutine(t.Routine());
        t.gameObject.SetActive(false);
        t.gameObject.SetActive(true);
        EngineLoop.Run(2);
        Assert.Equal("start", t.Log.Last());
    }

    [Fact]
    public void InvokeRepeatingRunsOnScaledTimeWhileInactiveUntilDestroyed()
    {
        Timed t = new GameObject("T").AddComponent<Timed>();
        t.InvokeRepeating("Tick", 0.5f, 0.5f);
        EngineLoop.Run(0.45f);
        Assert.Empty(t.Log);
        t.gameObject.SetActive(false);
        EngineLoop.Run(1.05f);
        Assert.Equal(3, t.Log.Count);
        UnityEngine.Object.Destroy(t.gameObject);
        EngineLoop.Run(1);
        Assert.Equal(3, t.Log.Count);
    }

    [Fact]
    public void LoadSceneReplacesTheSceneButKeepsDontDestroyOnLoadObjects()
    {
        Scenes.Load("Effects");
        GameObject clickEffect = Kit.Find("ClickEffect"), spinner = Kit.Find("Canvas/LoadingIAP");
        Scenes.Load("Effects");
        Assert.True(clickEffect);
        Assert.False(spinner);
        Assert.True(Kit.Find("Canvas/LoadingIAP"));
    }

    [Fact]
    public void PlayerPrefsAreWrittenThroughToTheirFile()
    {
        PlayerPrefs.SetInt("lives", 3);
        PlayerPrefs.SetString("time", "a\tb");
        PlayerPrefs.FilePath = PlayerPrefs.FilePath;
        Assert.Equal(3, PlayerPrefs.GetInt("lives"));
        Assert.Equal("a\tb", PlayerPrefs.GetString("time"));
    }
}
