/*
 * The host's one scene: every script of the game wired as the game's scenes wire it in the editor,
 * the commands a player gives, and what the player then sees. The host and the tests build it here.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class GameScene
{
    /// <summary>
    /// Each command runs one frame of this length, and wait repeats it: 30 frames make a second, so
    /// wait 9 runs 270 frames.
    /// </summary>
    public const float FrameSeconds = 1f / 30f;

    public FlagManager flagManager;
    public AudioManager audioManager;
    public GameObject panelRooms;
    public GameObject panelItems;
    public GameObject[] waku;
    public AudioSource bgm;
    public Moves moves;
    public MoveAboutItems moveAboutItems;
    public GameObject[] inventory;
    public GameObject[] itemIcons;
    public No30box1Answer box1;
    public No30box2Answer box2;
    public No30box3Answer box3;
    public AdmobHeader admobHeader;
    public AdmobFooter admobFooter;
    public Daiarogu daiarogu;
    public RectTransform end1;
    public GameObject nowload;
    public AdUnity adUnity;
    public MoveEnd moveEnd;

    /// <summary>
    /// How many one-shot sounds Describe has already listed, so the next Describe shows only those
    /// played after them.
    /// </summary>
    int soundsHeard;

    /// <summary>
    /// Each script gets its own active GameObject, so its Awake runs inside AddComponent, before
    /// the fields below are set; those fields are in place by Start, which runs in the closing
    /// Step.
    /// </summary>
    public static GameScene Build()
    {
        // Marks every object of an earlier build destroyed and reloads PlayerPrefs from the file,
        // so a second Build starts as a new launch of the game would.
        PlayerLoop.Reset();
        GameScene s = new GameScene();
        s.flagManager = Script<FlagManager>();
        s.audioManager = Script<AudioManager>();
        s.audioManager.SEsource = s.audioManager.gameObject.AddComponent<AudioSource>();
        // Thirty blank clips named SE0 to SE29; Describe turns each clip played back into its
        // index here, so PlaySE(12) shows as sound 12.
        s.audioManager.SE = Enumerable.Range(0, 30).Select(n => new AudioClip("SE" + n)).ToArray();
        Script<FadeManager>();

        s.panelRooms = new GameObject("PanelRooms");
        s.panelItems = new GameObject("PanelItems");
        // Ten inactive frames named Waku1 to Waku10; Wire needs a public field with each object's
        // exact name on the script.
        s.waku = Objects("Waku", "1 2 3 4 5 6 7 8 9 10", false);
        s.moves = Script<Moves>();
        s.moves.PanelRooms = s.panelRooms;
        s.moves.PanelItems = s.panelItems;
        Wire(s.moves, s.waku);
        s.bgm = s.moves.Mizu_BGM = s.moves.gameObject.AddComponent<AudioSource>();
        s.moveAboutItems = Script<MoveAboutItems>();
        s.moveAboutItems.PanelItems = s.panelItems;
        s.inventory = Objects("Item", "1 2 3 4 5 6 7 8 9 10", false);
        Wire(Script<IconShowDel>(), s.inventory);
        s.itemIcons = Objects("Icon", "1_1 1_2 2_1 2_2 3_1 6_1 6_2 9_1", true);
        Wire(Script<ItemIcon>(), s.itemIcons);

        s.box1 = Script<No30box1Answer>();
        s.box1.PanelRooms = s.panelRooms;
        // Each lock's buttons are built from its own pictures: 7 for box1, 9 for box2 and 10 for
        // box3.
        s.box1.boxButton = Buttons(s.box1.boxPicture = Pictures("box1", 7));
        s.box2 = Script<No30box2Answer>();
        s.box2.PanelRooms = s.panelRooms;
        s.box2.boxButton = Buttons(s.box2.boxPicture = Pictures("box2", 9));
        s.box3 = Script<No30box3Answer>();
        s.box3.PanelRooms = s.panelRooms;
        s.box3.boxButton = Buttons(s.box3.boxPicture = Pictures("box3", 10));

        s.admobHeader = Script<AdmobHeader>();
        s.admobFooter = Script<AdmobFooter>();
        s.daiarogu = Script<Daiarogu>();
        // end1 is shared with Daiarogu and starts at x 4500; the tests expect 0 while the quit
        // dialog is open and 4500 again after No.
        s.end1 = s.daiarogu.end1 = new GameObject("end1").AddComponent<RectTransform>();
        s.end1.localPosition = new Vector3(4500, 0, 0);
        s.nowload = new GameObject("nowload");
        // AdmobOP itself is not kept, only its nowload object, which Describe reports as gone once
        // it is destroyed.
        Script<AdmobOP>().nowload = s.nowload;
        s.adUnity = Script<AdUnity>();
        s.moveEnd = Script<MoveEnd>();
        s.moveEnd.Cover1 = new GameObject("Cover1");
        s.moveEnd.NetworkWindow = new GameObject("NetworkWindow");
        s.moveEnd.NetworkWindow.SetActive(false);
        // The first frame has run before a player can tap anything.
        PlayerLoop.Step(FrameSeconds);
        return s;
    }

    // One command of the host; returns what is printed after it.
    public string Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return "";
        }
        // The key is only queued and is down in the frame at the end of Run; an unknown key name
        // falls through to Tap and comes back as an unknown command.
        if (words.Length == 2 && words[0] == "key" && Enum.TryParse(words[1], out KeyCode key))
        {
            Input.Press(key);
        }
        else if (words.Length == 2 && words[0] == "net" && (words[1] == "on" || words[1] == "off"))
        {
            // Only on and off are accepted; on means the local-network value that PlayerLoop.Reset
            // also restores.
            Application.internetReachability = words[1] == "on" ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
        }
        else if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
        {
            // Seconds round to whole frames: wait 0.1 runs round(3.0) = 3 and wait 0.01 runs none;
            // no extra frame follows, unlike the other commands.
            for (int frame = (int)Math.Round(seconds / FrameSeconds); frame > 0; frame--)
            {
                PlayerLoop.Step(FrameSeconds);
            }
            return Describe();
        }
        else
        {
            // Anything else is a tap; when it fails, only the message comes back and no frame
            // runs.
            string unknown = Tap(words);
            if (unknown != null)
            {
                return unknown + "\n";
            }
        }
        PlayerLoop.Step(FrameSeconds);
        return Describe();
    }

    // A tapped button: calls one public method of a script in the scene, with an int if one is given.
    string Tap(string[] words)
    {
        string[] name = words[0].Split('.');
        if (name.Length != 2)
        {
            return "unknown command: " + string.Join(" ", words);
        }
        // The class is looked up by its full name in the assembly holding Moves, so a game script
        // without a namespace is named bare.
        Type type = typeof(Moves).Assembly.GetType(name[0]);
        Object script = type != null && typeof(MonoBehaviour).IsAssignableFrom(type) ? Object.FindObjectOfType(type) : null;
        if (script == null)
        {
            return "unknown: no script " + name[0] + " in the scene";
        }
        // A word that parses as an int is passed as an int and anything else as a string, so
        // ItemSelect 2 passes the int 2.
        object[] args = words.Skip(1).Select(w => int.TryParse(w, out int n) ? (object)n : w).ToArray();
        // The method must be public and take exactly these argument types in order, so one with a
        // float or long parameter is never chosen.
        MethodInfo method = type.GetMethods(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(m => m.Name == name[1]
            && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(args.Select(a => a.GetType())));
        if (method == null)
        {
            return "unknown: " + name[0] + " has no button " + string.Join(" ", words.Skip(1).Prepend(name[1]));
        }
        try
        {
            method.Invoke(script, args);
        }
        catch (TargetInvocationException e)
        {
            return "error: " + words[0] + ": " + e.InnerException.Message;
        }
        return null;
    }

    // What a player sees and hears now; sounds are those played since the last call.
    public string Describe()
    {
        bool[] flags = flagManager.flags;
        List<AudioClip> heard = audioManager.SEsource.oneShots;
        // Skips the soundsHeard one-shots already listed and shows the rest by their index in SE;
        // a clip not in SE would show as -1.
        IEnumerable<int> sounds = heard.Skip(soundsHeard).Select(clip => Array.IndexOf(audioManager.SE, clip));
        StringBuilder text = new StringBuilder();
        text.AppendLine("scene " + (SceneManager.loadedScene ?? "main") + " | room " + panelRooms.transform.localPosition.x + " | item view " + panelItems.transform.localPosition.x);
        text.AppendLine("flags " + Words(Enumerable.Range(0, flags.Length).Where(i => flags[i])));
        text.AppendLine("inventory " + Shown(inventory) + " | waku " + Shown(waku) + " | item-view icons " + Shown(itemIcons));
        text.AppendLine("sounds " + Words(sounds) + " | bgm " + (bgm.isPlaying ? "on" : "off"));
        text.AppendLine("banners " + Words(new[] { AdmobHeader.bannerView.visible ? "header" : null, AdmobFooter.bannerView.visible ? "footer" : null, Daiarogu.bannerView.visible ? "dialog" : null }.Where(b => b != null))
            + " | interstitials " + InterstitialAd.shown + " | videos " + Advertisement.shown + " | url " + (Application.openedURL ?? "-") + " | quit " + (Application.quitRequested ? "asked" : "no"));
        text.AppendLine("nowload " + There(nowload) + " | Cover1 " + There(moveEnd.Cover1) + " | NetworkWindow " + (moveEnd.NetworkWindow.activeSelf ? "shown" : "hidden") + " | end1 " + end1.localPosition.x);
        // For each lock, the names of the pictures its three buttons show, e.g. box1_0 box1_0
        // box1_0 at start.
        text.AppendLine("locks " + string.Join(" | ", new[] { box1.boxButton, box2.boxButton, box3.boxButton }.Select(b => Words(b.Select(button => button.GetComponent<Image>().sprite.name)))));
        // Set last, so each sound is listed by one Describe only, including the one a wait command
        // prints.
        soundsHeard = heard.Count;
        return text.ToString();
    }

    static T Script<T>() where T : MonoBehaviour, new()
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    static GameObject[] Objects(string prefix, string suffixes, bool active)
    {
        return suffixes.Split(' ').Select(suffix =>
        {
            GameObject o = new GameObject(prefix + suffix);
            o.SetActive(active);
            return o;
        }).ToArray();
    }

    // Sets the script's public fields named as the objects are, as the editor's inspector does.
    static void Wire(MonoBehaviour script, GameObject[] objects)
    {
        foreach (GameObject o in objects)
        {
            // GetField sees public fields only, so a name with no such field gives null and the
            // SetValue call on it throws.
            script.GetType().GetField(o.name).SetValue(script, o);
        }
    }

    static Sprite[] Pictures(string box, int count)
    {
        // Named box_0 up to box_(count-1): 9 pictures for box2 give box2_0 to box2_8.
        return Enumerable.Range(0, count).Select(n => new Sprite(box + "_" + n)).ToArray();
    }

    // A lock's three buttons, each showing the first picture.
    static GameObject[] Buttons(Sprite[] pictures)
    {
        return Enumerable.Range(1, 3).Select(n =>
        {
            GameObject button = new GameObject("button" + n);
            button.AddComponent<Image>().sprite = pictures[0];
            return button;
        }).ToArray();
    }

    static string Words<T>(IEnumerable<T> items)
    {
        return items.Any() ? string.Join(" ", items) : "-";
    }

    static string Shown(GameObject[] objects)
    {
        return Words(objects.Where(o => o.activeSelf).Select(o => o.name));
    }

    static string There(GameObject o)
    {
        // Uses the engine's equality, so an object destroyed while this field still holds it reads
        // as gone.
        return o == null ? "gone" : "there";
    }
}
