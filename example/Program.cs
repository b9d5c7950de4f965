// The engine's part for the game's scripts: loads the first scene, starts its objects, then reads
// commands from standard input, one a line, and prints what the screen shows after each.
//   press OBJECT: METHOD [NUMBER or TEXT]   a button's OnClick on that object
//   type OBJECT: TEXT                       typing into an InputField
//   wait SECONDS                            frames of Update, a tenth of a second each
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

const float frame = 0.1f;
GameScene scene = null;
int handle = -1;
string lastHeroine = null;
SceneManager.LoadScene("MainMenu");
StartScene();
Show();

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Trim().Split(' ', 2);
    if (words[0] == "")
    {
        continue;
    }
    Console.WriteLine("> " + line.Trim());
    string[] target = words.Length == 2 ? words[1].Split(':', 2) : new string[0];
    GameObject found = target.Length == 2 ? GameObject.Find(target[0].Trim()) : null;
    string rest = target.Length == 2 ? target[1].Trim() : "";
    if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
    {
        for (int frames = (int)Math.Round(seconds / frame); frames > 0; frames--)
        {
            Time.deltaTime = frame;
            foreach (GameObject scripted in scene.Scripted.Where(o => o.activeSelf))
            {
                Run(() => scripted.SendMessage("Update"));
            }
        }
    }
    else if (words[0] == "press" && found != null && rest != "")
    {
        string[] call = rest.Split(' ', 2);
        if (call.Length == 1)
        {
            Run(() => found.SendMessage(call[0]));
        }
        else
        {
            object value = int.TryParse(call[1], out int number) ? number : call[1];
            Run(() => found.SendMessage(call[0], value));
        }
    }
    else if (words[0] == "type" && found?.GetComponent<InputField>() != null)
    {
        found.GetComponent<InputField>().text = rest;
    }
    else
    {
        Console.WriteLine("can't read that: press OBJECT: METHOD [VALUE], type OBJECT: TEXT or wait SECONDS, on an active object");
        continue;
    }
    if (SceneManager.GetActiveScene().handle != handle)
    {
        StartScene();
    }
    Show();
}

// Builds the objects of the scene that was loaded and sends Start to each script.
void StartScene()
{
    handle = SceneManager.GetActiveScene().handle;
    scene = new GameScene();
    foreach (GameObject scripted in scene.Scripted)
    {
        Run(() => scripted.SendMessage("Start"));
    }
}

// As Unity's console does, an exception in a script is printed and the game goes on.
void Run(Action handler)
{
    try
    {
        handler();
    }
    catch (Exception e)
    {
        Console.WriteLine(e.GetType().Name + ": " + e.Message);
    }
}

void Show()
{
    Console.WriteLine("scene: " + SceneManager.GetActiveScene().name);
    Console.WriteLine("texts: " + string.Join(", ", scene.Objects
        .Where(o => o.GetComponent<Text>() != null || o.GetComponent<InputField>() != null)
        .Select(o => o.name + " \"" + (o.GetComponent<Text>()?.text ?? o.GetComponent<InputField>().text) + "\"")));
    string heroine = string.Join(", ", scene.Objects
        .Where(o => o.GetComponent<Image>() != null)
        .Select(o => o.name.Substring(3) + " " + (o.GetComponent<Image>().sprite?.name.Replace("S1/mainGirl/", "") ?? "none") + (o.activeSelf ? "" : " (hidden)")));
    Console.WriteLine("heroine: " + (heroine == lastHeroine ? "as before" : heroine));
    lastHeroine = heroine;
    Console.WriteLine("shown: " + string.Join(", ", scene.Objects
        .Where(o => o.activeSelf && o.GetComponent<Component>() == null)
        .Select(o => o.name)));
}
