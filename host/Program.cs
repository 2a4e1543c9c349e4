// The host: does Unity's part and no more. It registers the scene table, loads the launcher's scene, runs frames
// at a fixed step and reads commands from standard input, one a line:
//   click NAME              a pointer click on the active object of that name (or path parent/child), or on the
//                           button or toggle whose label shows that text (buttons that a script builds)
//   hover NAME              the pointer moves onto that object
//   type NAME text ...      types the text into that object's InputField
//   drag NAME value         drags that object's Slider to the value
//   Type.Method arg ...     calls a public method on the live object of that type (or a static one); Type.member.Method
//                           calls it on the object that the static member holds; an object argument is named by
//                           the static member that holds it (VarG.aelita)
//   wait S                  runs S seconds of game time
//   key K [S]               presses key K for one frame (or holds it for S seconds of game time)
//   mouse DX DY             moves the mouse by DX, DY for one frame (the Mouse X and Mouse Y axes)
//   print Type.member...    prints a value of the live object or a static one
//   quit                    ends the run (so does the end of input)
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityStub;

public static class Program
{
    static Assembly game;

    static int Main(string[] args)
    {
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Start();

        string line;
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) continue;
            try { Command(line); }
            catch (Exception e) { Console.WriteLine("host: " + line + ": " + (e is TargetInvocationException && e.InnerException != null ? e.InnerException : e)); }
            if (line == "quit") break;
        }
        Console.WriteLine("host: end");
        return 0;
    }

    /// <summary>Registers the scene table and loads the launcher's scene, as the player starts.</summary>
    public static void Start()
    {
        game = Assembly.Load("Game");
        SceneTable.Register();
        Console.WriteLine("host: starting scene " + SceneTable.First);
        Engine.LoadNow(SceneTable.First);
        Engine.Step();
    }

    /// <summary>Runs one command line; what it prints goes to the console.</summary>
    public static void Command(string line)
    {
        var words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        switch (words[0])
        {
            case "quit": return;
            case "wait": Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture)); return;
            case "key":
                if (words.Length < 3) { Engine.PressKey(words[1]); Engine.Step(); return; }
                float seconds = float.Parse(words[2], CultureInfo.InvariantCulture);
                Engine.PressKey(words[1], (int)Math.Round(seconds / Engine.StepSeconds)); Engine.Run(seconds); return;
            case "mouse":
                Engine.MouseMove = new UnityEngine.Vector2(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
                Engine.Step(); return;
            case "print": Console.WriteLine(words[1] + " = " + Show(Resolve(words[1]))); return;
            case "click": PointerInput.Click(PointerInput.Find(line.Substring(6).Trim())); Engine.Step(); return;
            case "hover": PointerInput.Hover(PointerInput.Find(line.Substring(6).Trim())); Engine.Step(); return;
            case "drag": PointerInput.Drag(PointerInput.Find(words[1]), float.Parse(words[2], CultureInfo.InvariantCulture)); Engine.Step(); return;
            case "type": PointerInput.Type(PointerInput.Find(words[1]), string.Join(" ", words.Skip(2))); Engine.Step(); return;
        }
        int dot = words[0].LastIndexOf('.');
        if (dot < 0) throw new ArgumentException("unknown command");
        // Type.member.Method: the method of the object that a static member holds (a window that is no scene object).
        string owner = words[0].Substring(0, dot);
        object held = owner.Contains('.') ? Resolve(owner) : null;
        var type = held?.GetType() ?? FindType(owner);
        string name = words[0].Substring(dot + 1);
        var argv = words.Skip(1).ToArray();
        var method = type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
            .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == argv.Length)
            ?? throw new MissingMethodException(type.Name, name);
        object target = method.IsStatic ? null : held ?? Live(type);
        var ps = method.GetParameters();
        var values = argv.Select((a, i) => Parse(a, ps[i].ParameterType)).ToArray();
        var result = method.Invoke(target, values);
        if (method.ReturnType != typeof(void)) Console.WriteLine(words[0] + " -> " + Show(result));
    }

    static object Live(Type type)
    {
        var o = Engine.FindLive(type);
        if (ReferenceEquals(o, null)) throw new InvalidOperationException("no live " + type.Name);
        return o;
    }

    static Type FindType(string name)
    {
        return game.GetType(name) ?? typeof(Engine).Assembly.GetType(name) ?? typeof(Engine).Assembly.GetType("UnityEngine." + name)
            ?? throw new ArgumentException("unknown type " + name);
    }

    public static object Resolve(string path)
    {
        var parts = path.Split('.');
        var type = FindType(parts[0]);
        object value = null;
        bool haveLive = false;
        for (int i = 1; i < parts.Length; i++)
        {
            var t = value?.GetType() ?? type;
            var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;
            var member = t.GetMember(parts[i], flags).FirstOrDefault()
                ?? throw new MissingMemberException(t.Name, parts[i]);
            bool isStatic = member is FieldInfo f0 ? f0.IsStatic : member is PropertyInfo p0 && p0.GetGetMethod(true).IsStatic;
            if (i == 1 && !isStatic && !haveLive) { value = Live(type); haveLive = true; }
            value = member is FieldInfo f ? f.GetValue(isStatic ? null : value) : ((PropertyInfo)member).GetValue(isStatic ? null : value);
        }
        return parts.Length == 1 ? Live(type) : value;
    }

    static object Parse(string text, Type type)
    {
        if (type == typeof(string)) return text;
        if (type.IsEnum) return Enum.Parse(type, text, true);
        if (type == typeof(bool)) return bool.Parse(text);
        // An object argument is named by the static member that holds it (VarG.aelita).
        if (!typeof(IConvertible).IsAssignableFrom(type)) return Resolve(text);
        return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
    }

    static string Show(object value)
    {
        if (value == null) return "null";
        if (value is string s) return s;
        if (value is System.Collections.IEnumerable e && !(value is UnityEngine.Object))
            return "[" + string.Join(", ", e.Cast<object>().Select(Show)) + "]";
        return Convert.ToString(value, CultureInfo.InvariantCulture);
    }
}
