// Stand-in for Microsoft.VisualBasic.dll (the Visual Basic runtime), which Debian's Mono does not ship and whose
// NuGet package lacks these members: only what the page and its generated class call.
using System;
using System.Reflection;

namespace Microsoft.VisualBasic
{
    public enum CompareMethod
    {
        Binary = 0,
        Text = 1
    }

    public static class Information
    {
        public static bool IsDBNull(object Expression)
        {
            return Expression is DBNull;
        }

        public static bool IsNothing(object Expression)
        {
            return Expression == null;
        }
    }

    public static class Strings
    {
        // 1-based position of String2 in String1, 0 when it is not there.
        public static int InStr(string String1, string String2, CompareMethod Compare = CompareMethod.Binary)
        {
            if (String1 == null)
                return 0;
            return String1.IndexOf(String2, Compare == CompareMethod.Text ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal) + 1;
        }
    }

    public static class VBMath
    {
        private static readonly Random random = new Random();

        // The next number in [0, 1).
        public static float Rnd(float Number)
        {
            lock (random)
                return (float)random.NextDouble();
        }
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    public static class NewLateBinding
    {
        // Instance(Arguments): the value of the instance's default (indexer) property.
        public static object LateIndexGet(object Instance, object[] Arguments, string[] ArgumentNames)
        {
            Type type = Instance.GetType();
            DefaultMemberAttribute member = (DefaultMemberAttribute)Attribute.GetCustomAttribute(type, typeof(DefaultMemberAttribute));
            return type.InvokeMember(member.MemberName, BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance, null, Instance, Arguments);
        }
    }
}
