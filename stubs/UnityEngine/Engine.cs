// Stand-in for the Unity engine's player loop (not Unity's code). The host program registers the
// scenes of the build list, loads one and calls Frame: Start runs once before a behaviour's first
// Update, then Update, then due Invokes, coroutines, and the end of the frame. What a person would
// see or hear outside the UI goes to Output, one line each.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class Engine
    {
        public static Action<string> Output = Console.WriteLine;
        public static readonly Dictionary<int, Action> Scenes = new Dictionary<int, Action>();
        public static bool QuitRequested;
        internal static int building;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        internal static double now;

        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static long frameCount;
        static long invokeCount;
        static bool inFrame;
        static int? pendingScene;

        class Invocation
        {
            public MonoBehaviour target;
            public string method;
            public double due;
            public long order;
        }

        /// <summary>The live objects, in creation order.</summary>
        public static IEnumerable<GameObject> Objects
        {
            get { return objects.FindAll(o => !o.destroyed); }
        }

        internal static void Print(string line)
        {
            Output(line);
        }

        public static void PressKey(KeyCode key)
        {
            keys.Add(key);
        }

        /// <summary>Destroys every object, kept ones too, and forgets pending work.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray())
            {
                DestroyObject(go);
            }
            objects.Clear();
            behaviours.Clear();
            invokes.Clear();
            coroutines.Clear();
            keys.Clear();
            pendingScene = null;
            QuitRequested = false;
            inFrame = false;
            now = 0;
            Time.deltaTime = 0;
        }

        /// <summary>Builds objects as a scene file would: Awake and OnEnable run once all are wired.</summary>
        internal static void Build(Action builder)
        {
            building++;
            try
            {
                builder();
            }
            finally
            {
                building--;
            }
            Settle();
        }

        public static void LoadScene(int index)
        {
            // A load called outside a frame happens at once here, unlike Unity, where
            // SceneManager.LoadScene completes only in the next frame.
            if (inFrame)
            {
                pendingScene = index;
                return;
            }
            foreach (GameObject go in objects.ToArray())
            {
                if (!Root(go).kept)
                {
                    DestroyObject(go);
                }
            }
            Print("scene " + index + " loaded");
            Build(Scenes[index]);
            foreach (MonoBehaviour b in behaviours.ToArray())
            {
                if (!b.destroyed && Root(b.gameObject).kept)
                {
                    Call(b, "OnLevelWasLoaded", index);
                }
            }
        }

        public static void Frame(float deltaTime)
        {
            inFrame = true;
            frameCount++;
            Time.deltaTime = deltaTime;
            now += deltaTime;
            MonoBehaviour[] snapshot = behaviours.ToArray();
            foreach (MonoBehaviour b in snapshot)
            {
                if (b.isActiveAndEnabled && !b.started)
                {
                    b.started = true;
                    Call(b, "Start");
                }
            }
            foreach (MonoBehaviour b in snapshot)
            {
                if (b.isActiveAndEnabled && b.started)
                {
                    Call(b, "Update");
                }
            }
            RunInvokes();
            StepCoroutines(false);
            StepCoroutines(true);
            keys.Clear();
            objects.RemoveAll(o => o.destroyed);
            behaviours.RemoveAll(b => b.destroyed);
            inFrame = false;
            if (pendingScene is int index)
            {
                pendingScene = null;
                LoadScene(index);
            }
        }

        static GameObject Root(GameObject go)
        {
            return go.transform.parent == null ? go : Root(go.transform.parent.gameObject);
        }

        /// <summary>
        /// Destroying marks the object and its children as gone but calls neither OnDisable nor
        /// OnDestroy, unlike Unity, which sends these messages to the destroyed scripts.
        /// </summary>
        internal static void DestroyObject(GameObject go)
        {
            if (go.destroyed)
            {
                return;
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                DestroyObject(child.gameObject);
            }
            go.destroyed = true;
            go.transform.parent = null;
            foreach (Component c in go.components)
            {
                c.destroyed = true;
            }
        }

        /// <summary>Awake and OnEnable for behaviours that became active while objects were built or copied.</summary>
        internal static void Settle()
        {
            if (building > 0)
            {
                return;
            }
            foreach (MonoBehaviour b in behaviours.ToArray())
            {
                if (!b.awoken && !b.destroyed && b.gameObject.activeInHierarchy)
                {
                    Awaken(b);
                }
            }
        }

        internal static void Awaken(MonoBehaviour b)
        {
            if (!b.awoken)
            {
                b.awoken = true;
                Call(b, "Awake");
            }
            if (b.enabled)
            {
                Call(b, "OnEnable");
            }
        }

        /// <summary>An object became active or inactive in the hierarchy: tells its behaviours and those below it.</summary>
        internal static void Activation(GameObject go, bool nowActive)
        {
            if (building > 0)
            {
                return;
            }
            foreach (Component c in go.components.ToArray())
            {
                if (c is MonoBehaviour b)
                {
                    if (nowActive)
                    {
                        Awaken(b);
                    }
                    else if (b.awoken && b.enabled)
                    {
                        Call(b, "OnDisable");
                    }
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                if (child.gameObject.active)
                {
                    Activation(child.gameObject, nowActive);
                }
            }
        }

        internal static GameObject CloneTree(GameObject source, Dictionary<Object, Object> copies)
        {
            // The copy keeps the source's name, unlike Unity, whose Instantiate appends "(Clone)"
            // to the name of the copied object.
            var copy = new GameObject(source.name);
            copy.active = source.active;
            copy.transform.localScale = source.transform.localScale;
            copy.transform.localPosition = source.transform.localPosition;
            copies[source] = copy;
            copies[source.transform] = copy.transform;
            for (int i = 1; i < source.components.Count; i++)
            {
                var c = (Component)source.components[i].ShallowCopy();
                if (c is MonoBehaviour b)
                {
                    b.awoken = false;
                    b.started = false;
                }
                copy.Attach(c);
                copies[source.components[i]] = c;
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = CloneTree(child.gameObject, copies);
                // Not awoken before the references are remapped.
                building++;
                childCopy.transform.parent = copy.transform;
                building--;
            }
            return copy;
        }

        /// <summary>Points the copies' references to objects inside the copied hierarchy at the copies.</summary>
        internal static void RemapReferences(Dictionary<Object, Object> copies)
        {
            foreach (Object copy in copies.Values)
            {
                for (Type t = copy.GetType(); t != typeof(Component) && t != typeof(GameObject); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.GetValue(copy) is Object target && copies.TryGetValue(target, out Object mapped))
                        {
                            f.SetValue(copy, mapped);
                        }
                    }
                }
            }
        }

        /// <summary>Calls a method by name, public or not, with the given arguments; nothing if it has none by that name.</summary>
        internal static void Call(object target, string name, params object[] args)
        {
            Type type = target.GetType();
            var key = (type, name, args.Length);
            if (!methods.TryGetValue(key, out MethodInfo method))
            {
                for (Type t = type; t != null && method == null; t = t.BaseType)
                {
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (m.Name == name && m.GetParameters().Length == args.Length)
                        {
                            method = m;
                        }
                    }
                }
                methods[key] = method;
            }
            if (method == null)
            {
                return;
            }
            try
            {
                method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        internal static void Schedule(MonoBehaviour target, string method, float delay)
        {
            invokes.Add(new Invocation { target = target, method = method, due = now + delay - 1e-6, order = invokeCount++ });
        }

        static void RunInvokes()
        {
            while (true)
            {
                Invocation next = null;
                foreach (Invocation i in invokes)
                {
                    if (i.due <= now && (next == null || i.due < next.due || (i.due == next.due && i.order < next.order)))
                    {
                        next = i;
                    }
                }
                if (next == null)
                {
                    return;
                }
                invokes.Remove(next);
                if (!next.target.destroyed)
                {
                    Call(next.target, next.method);
                }
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(c);
            Step(c);
            return c;
        }

        static void Step(Coroutine c)
        {
            if (c.routine.MoveNext())
            {
                // Any yielded value other than WaitForEndOfFrame resumes on the next frame, unlike
                // Unity, where a yield instruction such as WaitForSeconds sets how long the
                // coroutine waits.
                c.endOfFrame = c.routine.Current is WaitForEndOfFrame;
                c.frame = frameCount;
            }
            else
            {
                coroutines.Remove(c);
            }
        }

        static void StepCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                // A coroutine is dropped once its behaviour is merely disabled, unlike Unity,
                // which keeps coroutines running on a disabled behaviour and stops them only when
                // the object is deactivated or destroyed.
                if (!c.owner.isActiveAndEnabled)
                {
                    coroutines.Remove(c);
                }
                else if (c.endOfFrame == endOfFrame && (endOfFrame || c.frame < frameCount))
                {
                    Step(c);
                }
            }
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal bool endOfFrame;
        internal long frame;
    }

    public sealed class WaitForEndOfFrame
    {
    }
}
