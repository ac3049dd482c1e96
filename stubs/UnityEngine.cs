/*
 * Stand-in for the Unity engine (UnityEngine): objects, components, audio, sprites and the player
 * loop, so that the game's scripts run outside Unity. It holds only the members the scripts call,
 * plus PlayerLoop, the stand-in-only call that runs one frame for the host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static void Destroy(Object obj)
        {
            // Destruction waits for the end of a Step, after that frame's Invokes, so a call made
            // between frames takes effect only at the end of the next Step; Unity destroys after
            // the current Update loop.
            PlayerLoop.DestroyAfter(obj, 0);
        }

        public static void Destroy(Object obj, float t)
        {
            PlayerLoop.DestroyAfter(obj, t);
        }

        public static Object FindObjectOfType(Type type)
        {
            // Unlike Unity, whose FindObjectOfType skips objects on inactive GameObjects, this
            // stub also returns components of inactive ones.
            return PlayerLoop.components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));
        }

        // A destroyed object compares equal to null, as in Unity.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed;
            bool bNull = b is null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object o && this == o;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public Transform transform { get; private set; }
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this, name = name };
            if (component is Transform t)
            {
                // A RectTransform takes the place of the plain Transform.
                components.Remove(transform);
                PlayerLoop.components.Remove(transform);
                transform = t;
            }
            components.Add(component);
            PlayerLoop.components.Add(component);
            if (activeSelf)
            {
                PlayerLoop.Awake(component);
            }
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value)
            {
                // Unlike Unity, activating calls no OnEnable and deactivating calls no OnDisable;
                // only a first Awake runs here.
                components.ToList().ForEach(PlayerLoop.Awake);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
    }

    public class RectTransform : Transform
    {
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        public void Invoke(string methodName, float time)
        {
            // A method name the script lacks is skipped silently when due, where Unity logs an
            // error.
            PlayerLoop.invokes.Add((PlayerLoop.time + time, this, methodName));
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    // A blank sound: only its name.
    public class AudioClip : Object
    {
        public AudioClip(string name)
        {
            this.name = name;
        }
    }

    // A blank picture: only its name.
    public class Sprite : Object
    {
        public Sprite(string name)
        {
            this.name = name;
        }
    }

    public class AudioSource : Behaviour
    {
        // What was heard: every clip played one-shot, in order.
        public readonly List<AudioClip> oneShots = new List<AudioClip>();

        /// <summary>
        /// Unlike Unity, where isPlaying turns false once a non-looping clip finishes, here it
        /// stays true from Play until Stop.
        /// </summary>
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        public void PlayOneShot(AudioClip clip)
        {
            oneShots.Add(clip);
        }
    }

    // Stand-in only: the engine's frame loop, run by the host one frame at a time.
    public static class PlayerLoop
    {
        const double Tolerance = 1e-6;

        internal static readonly List<Component> components = new List<Component>();
        internal static readonly List<(double at, MonoBehaviour target, string method)> invokes = new List<(double, MonoBehaviour, string)>();
        static readonly List<(double at, Object target)> destroys = new List<(double, Object)>();

        public static double time { get; private set; }

        static Thread mainThread;

        // A new, empty world: every object of the last one destroyed, the clock and the platform as at start.
        public static void Reset()
        {
            components.ForEach(c => { c.destroyed = true; c.gameObject.destroyed = true; });
            components.Clear();
            invokes.Clear();
            destroys.Clear();
            time = 0;
            mainThread = Thread.CurrentThread;
            Input.Reset();
            Application.platform = RuntimePlatform.Android;
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            Application.openedURL = null;
            Application.quitRequested = false;
            PlayerPrefs.Reload();
            SceneManagement.SceneManager.loadedScene = null;
            Advertisements.Advertisement.ready = true;
            Advertisements.Advertisement.shown = 0;
            GoogleMobileAds.Api.InterstitialAd.shown = 0;
        }

        // Runs one frame of the given length: Start, Update, due Invokes, then due Destroys.
        public static void Step(float seconds)
        {
            time += seconds;
            Input.BeginFrame();
            List<MonoBehaviour> running = components.OfType<MonoBehaviour>().Where(Runs).ToList();
            foreach (MonoBehaviour behaviour in running.Where(b => !b.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (MonoBehaviour behaviour in running.Where(Runs))
            {
                Call(behaviour, "Update");
            }
            foreach (var invoke in invokes.Where(i => i.at <= time + Tolerance).ToList())
            {
                invokes.Remove(invoke);
                if (!invoke.target.destroyed)
                {
                    Call(invoke.target, invoke.method);
                }
            }
            foreach (var destroy in destroys.Where(d => d.at <= time + Tolerance).ToList())
            {
                destroys.Remove(destroy);
                Remove(destroy.target);
            }
            Input.EndFrame();
        }

        internal static void Awake(Component component)
        {
            if (component is MonoBehaviour behaviour && !behaviour.awoken)
            {
                behaviour.awoken = true;
                Call(behaviour, "Awake");
            }
        }

        // As in Unity, Destroy is refused off the main thread, the one that built the world.
        internal static void DestroyAfter(Object target, float t)
        {
            if (Thread.CurrentThread != mainThread)
            {
                throw new InvalidOperationException("Destroy can only be called from the main thread.");
            }
            destroys.Add((time + t, target));
        }

        static bool Runs(MonoBehaviour behaviour)
        {
            return !behaviour.destroyed && behaviour.enabled && behaviour.gameObject.activeSelf;
        }

        static void Remove(Object target)
        {
            target.destroyed = true;
            if (target is GameObject gameObject)
            {
                gameObject.components.ForEach(c => c.destroyed = true);
                components.RemoveAll(c => c.gameObject == null);
            }
            else
            {
                components.Remove(target as Component);
            }
        }

        // Calls a message method by name, private ones and those of base classes too.
        static void Call(MonoBehaviour behaviour, string method)
        {
            for (Type type = behaviour.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (info != null)
                {
                    info.Invoke(behaviour, null);
                    return;
                }
            }
        }
    }
}
