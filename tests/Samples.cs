/*
 * Supplies shared test tooling: one VikingsSerializer instance, the contract types found by
 * attribute, a reflection filler, a recursive comparer, and Write and Read helpers around the
 * model. Tests typically fill or build a contract, Write it to bytes, Read it back and pass both
 * objects to Same. Fill picks non-default values, because default values are left out on write and
 * would not exercise the encoding.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using Xunit;

/// <summary>
/// Test helpers: fills a contract with values that differ from its defaults, compares two objects
/// member by member, and sends objects through a model as a caller does.
/// </summary>
static class Samples
{
    public static readonly VikingsSerializer Model = new VikingsSerializer();

    /// <summary>
    /// This includes enums as well as message classes, because both carry ProtoContract;
    /// SerializerTests splits them with IsEnum.
    /// </summary>
    public static Type[] ContractTypes = typeof(Protobuf.Game.Money).Assembly.GetTypes()
        .Where(t => t.GetCustomAttribute<ProtoContractAttribute>() != null).ToArray();

    public static T Fill<T>(int depth = 2) { return (T)Fill(typeof(T), depth); }

    public static object Fill(Type type, int depth)
    {
        if (type == typeof(string)) return "text";
        if (type == typeof(int)) return -3;
        if (type == typeof(uint)) return 4U;
        if (type == typeof(ulong)) return 5UL;
        if (type == typeof(float)) return 1.5F;
        if (type == typeof(bool)) return true;
        if (type.IsEnum)
        {
            var values = Enum.GetValues(type);
            // The last value Enum.GetValues returns is used so that the result is usually not the
            // zero default. An enum with no members gets the number 1 instead.
            return values.Length > 0 ? values.GetValue(values.Length - 1) : Enum.ToObject(type, 1);
        }
        var obj = Activator.CreateInstance(type);
        foreach (var p in type.GetProperties())
        {
            var t = p.PropertyType;
            if (t.IsGenericType)
            {
                // The list is read from the new object rather than created here, so each contract
                // must build its lists when it is constructed; a null list would throw on Add.
                var list = (IList)p.GetValue(obj);
                var item = t.GetGenericArguments()[0];
                // Value-type lists are filled even at depth 0 because their items need no
                // recursion. Lists of messages stop when depth runs out, which bounds nested
                // shapes. For example, at depth 2 an Account gets two items in each list, those
                // items get their own lists filled, and the items below them keep only scalars and
                // value lists.
                if (depth > 0 || item.IsValueType)
                    for (int i = 0; i < 2; i++) list.Add(Fill(item, depth - 1));
            }
            else if (t.IsValueType || t == typeof(string) || depth > 0)
                p.SetValue(obj, Fill(t, depth - 1));
        }
        return obj;
    }

    public static void Same(object expected, object actual, string path = "")
    {
        // Null, strings and value types, enums and floats included, are compared with Equals.
        if (expected == null || actual == null || expected is string || expected.GetType().IsValueType)
        {
            Assert.True(Equals(expected, actual), $"{path}: expected {expected}, got {actual}");
            return;
        }
        Assert.Equal(expected.GetType(), actual.GetType());
        // A read must produce new objects, so an identical reference fails even when the contents
        // match. This check is also what lets Same show that DeepClone copies at every level.
        Assert.NotSame(expected, actual);
        if (expected is IList list)
        {
            var other = (IList)actual;
            Assert.True(list.Count == other.Count, $"{path}: expected {list.Count} items, got {other.Count}");
            for (int i = 0; i < list.Count; i++) Same(list[i], other[i], $"{path}[{i}]");
            return;
        }
        // The path grows, for example as Account.vikings[1].grade, so that a failure names the
        // member that differs.
        foreach (var p in expected.GetType().GetProperties())
            Same(p.GetValue(expected), p.GetValue(actual), path + "." + p.Name);
    }

    public static byte[] Write(object value)
    {
        using (var stream = new MemoryStream())
        {
            Model.Serialize(stream, value);
            return stream.ToArray();
        }
    }

    /// <summary>
    /// When into is given, the data is read into that object instead of a new one, which is how the
    /// merge tests pass an existing target.
    /// </summary>
    public static object Read(byte[] data, Type type, object into = null)
    {
        using (var stream = new MemoryStream(data))
            return Model.Deserialize(stream, into, type);
    }

    public static T RoundTrip<T>(T value) { return (T)Read(Write(value), typeof(T)); }
}
