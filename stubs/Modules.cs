// Stand-in for the Unity engine's UI Text, EventSystems pointer handlers, SceneManagement and the
// Unity Ads service. Scenes are built by the host, registered here by build index; an ad is not
// played, only reported, and it ends as watched to the end unless a test sets another outcome.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
        public string name;
    }

    public static class SceneManager
    {
        static readonly Dictionary<int, (string name, Action build)> scenes = new Dictionary<int, (string, Action)>();
        static Scene active = new Scene { buildIndex = -1 };
        static int? pending;

        public static void Register(int buildIndex, string name, Action build) => scenes[buildIndex] = (name, build);

        public static Scene GetActiveScene() => active;

        public static void LoadScene(int sceneBuildIndex)
        {
            if (scenes.ContainsKey(sceneBuildIndex))
            {
                pending = sceneBuildIndex;
            }
            else
            {
                Debug.Log($"Scene with build index {sceneBuildIndex} couldn't be loaded because it is not in the build");
            }
        }

        internal static void LoadPending()
        {
            if (pending is int index)
            {
                pending = null;
                Engine.Clear();
                active = new Scene { buildIndex = index, name = scenes[index].name };
                scenes[index].build();
            }
        }
    }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        static bool ready = true;
        static ShowResult outcome = ShowResult.Finished;

        public static void SetReady(bool value) => ready = value;

        public static void SetOutcome(ShowResult value) => outcome = value;

        public static bool IsReady(string placementId) => ready;

        public static void Show(string placementId, ShowOptions showOptions)
        {
            Console.WriteLine($"ad {placementId} shown, {outcome.ToString().ToLower()}");
            showOptions.resultCallback?.Invoke(outcome);
        }
    }
}
