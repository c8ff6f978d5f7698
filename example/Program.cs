using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
    const float FrameTime = 1f / 60f;

    public static void Main()
    {
        PlayerPrefs.Load("playerprefs.txt");
        Start();
        Show();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line.Trim().Length > 0 && Execute(line))
            {
                Show();
            }
        }
    }

    public static void Start()
    {
        Scenes.Register();
        SceneManager.LoadScene(0);
        Engine.Frame(0f);
        Engine.Frame(FrameTime);
    }

    public static bool Execute(string line)
    {
        var words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        var argument = words.Length > 1 ? words[1].Trim() : "";
        float number = 0f;
        bool numeric = float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
        var behaviours = Engine.Objects.Where(go => go.activeInHierarchy).SelectMany(go => go.GetComponents<MonoBehaviour>()).ToArray();
        switch (words[0])
        {
            case "click":
                var button = behaviours.Select(b => (behaviour: b, method: b.GetType().GetMethod(argument, Type.EmptyTypes)))
                    .FirstOrDefault(b => b.method != null);
                if (button.method == null)
                {
                    return Refuse($"nothing here has {argument}");
                }
                var shown = Scenes.Button(argument);
                if (shown != null && !shown.activeInHierarchy)
                {
                    return Refuse($"{shown.name} isn't shown");
                }
                var scene = SceneManager.GetActiveScene().buildIndex;
                button.method.Invoke(button.behaviour, null);
                Engine.Frame(FrameTime);
                if (SceneManager.GetActiveScene().buildIndex != scene)
                {
                    Engine.Frame(FrameTime);
                }
                return true;
            case "down":
            case "up":
                var pressed = behaviours.FirstOrDefault(b => b.GetType().Name == argument);
                if (pressed is IPointerDownHandler down && words[0] == "down")
                {
                    down.OnPointerDown(new PointerEventData());
                }
                else if (pressed is IPointerUpHandler up && words[0] == "up")
                {
                    up.OnPointerUp(new PointerEventData());
                }
                else
                {
                    return Refuse($"nothing here is {argument}");
                }
                Engine.Frame(FrameTime);
                return true;
            case "axis" when numeric:
                Input.SetAxis("Horizontal", Mathf.Clamp(number, -1f, 1f));
                Engine.Frame(FrameTime);
                return true;
            case "wait" when numeric:
                Engine.Run(number, FrameTime);
                return true;
            default:
                return Refuse($"unknown command: {line.Trim()}");
        }
    }

    static bool Refuse(string message)
    {
        Console.WriteLine(message);
        return false;
    }

    static void Show()
    {
        Console.WriteLine($"scene {SceneManager.GetActiveScene().buildIndex} {SceneManager.GetActiveScene().name}");
        foreach (var go in Engine.Objects.Where(go => go.activeInHierarchy && go.transform.localScale.x * go.transform.localScale.y != 0f))
        {
            var text = go.GetComponent<Text>();
            if (text != null && text.enabled)
            {
                Console.WriteLine($"  {go.name} = {text.text}");
            }
            var body = go.GetComponent<Rigidbody2D>();
            if (body != null)
            {
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "  {0} at {1:0.00}, {2:0.00}", go.name, body.position.x, body.position.y));
            }
            else if (go.GetComponent<Renderer>()?.enabled == true)
            {
                Console.WriteLine($"  {go.name}");
            }
        }
    }
}
