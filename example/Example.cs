// The host's part, as the Access program does it through COM: creates CLASS by its full name, calls
// METHOD by name with the arguments converted to its parameter types, and prints what comes back.
// Usage: mono Example.exe CLASS METHOD ARG...   (@FILE stands for that file's text)
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;
using System.Xml.Serialization;

static class Example
{
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: mono Example.exe CLASS METHOD ARG...");
            return 2;
        }
        string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        // Every dll beside the executable is loaded, and the first one that defines the class is
        // used.
        Type type = Directory.GetFiles(folder, "*.dll").Select(Assembly.LoadFrom)
            .Select(a => a.GetType(args[0])).FirstOrDefault(t => t != null);
        if (type == null)
        {
            Console.Error.WriteLine("class not found: " + args[0]);
            return 2;
        }
        // An argument starting with @ is always read as a file path, so a literal leading @ cannot
        // be passed.
        string[] values = args.Skip(2).Select(a => a.StartsWith("@") ? File.ReadAllText(a.Substring(1)) : a).ToArray();
        // Overloads are told apart only by argument count; the first with a matching count is
        // used.
        MethodInfo method = type.GetMethods().FirstOrDefault(m => m.Name == args[1] && m.GetParameters().Length == values.Length);
        if (method == null)
        {
            Console.Error.WriteLine("method not found: " + args[1] + " with " + values.Length + " arguments");
            return 2;
        }
        object[] arguments = method.GetParameters().Select((p, i) => Convert(values[i], p.ParameterType)).ToArray();
        // Instance methods need a public parameterless constructor.
        object target = method.IsStatic ? null : Activator.CreateInstance(type);
        object result = method.Invoke(target, arguments);
        if (result is string || result == null || result.GetType().IsPrimitive || result is DateTime)
        {
            Console.WriteLine(System.Convert.ToString(result, CultureInfo.InvariantCulture));
        }
        else
        {
            new XmlSerializer(result.GetType()).Serialize(Console.Out, result);
            Console.WriteLine();
        }
        return 0;
    }

    static object Convert(string value, Type type)
    {
        if (type == typeof(string))
        {
            return value;
        }
        if (type == typeof(DateTime))
        {
            return DateTime.Parse(value, CultureInfo.InvariantCulture);
        }
        if (type.IsPrimitive)
        {
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
        // Any other type is read from JSON, for example {"Name":"x"}.
        return new JavaScriptSerializer().Deserialize(value, type);
    }
}
