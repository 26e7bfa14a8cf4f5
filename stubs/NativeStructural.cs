// Stand-in for the structural-reflection API (NativeStructural, RuntimeStructuralFieldInfo, MethodWrap) of the
// runtime that these programs were written for, which can't be had here. It keeps added, removed and
// re-parented members in tables of its own: compiled code (obj.field, obj.m()) does not see those changes,
// only calls through NativeStructural do.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace System.Reflection
{
    /// <summary>A field added at run time; value is its starting value.</summary>
    public class RuntimeStructuralFieldInfo : FieldInfo
    {
        readonly string name;
        readonly Type type;
        readonly FieldAttributes attributes;
        internal readonly object value;

        public RuntimeStructuralFieldInfo(string name, Type type, object value) : this(name, type, value, FieldAttributes.Public) { }

        public RuntimeStructuralFieldInfo(string name, Type type, object value, FieldAttributes attributes)
        {
            this.name = name;
            this.type = type;
            this.value = value;
            this.attributes = attributes;
        }

        public override string Name => name;
        public override Type FieldType => type;
        public override FieldAttributes Attributes => attributes;
        public override Type DeclaringType => null;
        public override Type ReflectedType => null;
        public override RuntimeFieldHandle FieldHandle => throw new NotSupportedException();
        public override object GetValue(object obj) => NativeStructural.getValue(obj, name);
        public override void SetValue(object obj, object value, BindingFlags invokeAttr, Binder binder, CultureInfo culture) => NativeStructural.setValue(obj, name, value);
        public override object[] GetCustomAttributes(bool inherit) => new object[0];
        public override object[] GetCustomAttributes(Type attributeType, bool inherit) => new object[0];
        public override bool IsDefined(Type attributeType, bool inherit) => false;
        public override string ToString() => (type.IsPrimitive ? type.Name : type.ToString()) + " " + name;
    }

    /// <summary>A method as NativeStructural hands it out: the MethodInfo and its signature.</summary>
    public class MethodWrap
    {
        public MethodInfo mInfo;
        public string Sig;

        internal MethodWrap(MethodInfo m)
        {
            mInfo = m;
            Sig = (m.IsStatic ? "" : "instance ") + m;
        }

        public override string ToString() => Sig;
    }

    public static class NativeStructural
    {
        /// <summary>What one class (a Type target) or one object has added, removed, re-parented and stored.</summary>
        class Members
        {
            public readonly Dictionary<string, RuntimeStructuralFieldInfo> fields = new Dictionary<string, RuntimeStructuralFieldInfo>();
            public readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
            public readonly HashSet<string> removedFields = new HashSet<string>(), removedMethods = new HashSet<string>();
            // An object's values of the fields that it doesn't hold itself; a class's static ones.
            public readonly Dictionary<string, object> values = new Dictionary<string, object>();
            public readonly Dictionary<string, MethodInfo> altered = new Dictionary<string, MethodInfo>();
            // A class's new parent; an object's new class.
            public Type super;
            public bool classModel;
        }

        const BindingFlags All = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static readonly object sync = new object();
        static readonly Dictionary<Type, Members> classes = new Dictionary<Type, Members>();
        static readonly ConditionalWeakTable<object, Members> objects = new ConditionalWeakTable<object, Members>();
        static readonly Dictionary<Type, Dictionary<string, MethodInfo>> declared = new Dictionary<Type, Dictionary<string, MethodInfo>>();

        static Members Own(object target, bool create)
        {
            Members m;
            if (target is Type t)
            {
                if (!classes.TryGetValue(t, out m) && create)
                    classes[t] = m = new Members();
                return m;
            }
            if (create)
                return objects.GetOrCreateValue(target);
            objects.TryGetValue(target, out m);
            return m;
        }

        static Type Parent(Type t, bool fields) =>
            classes.TryGetValue(t, out Members m) && m.super != null && (m.classModel || !fields) ? m.super : t.BaseType;

        /// <summary>
        /// The levels whose members the target sees, nearest first: the object itself (no type), then its
        /// classes up to System.Object. Fields follow only class-model changes of parent or class; methods follow both.
        /// </summary>
        static IEnumerable<(Type, Members)> Levels(object target, bool fields)
        {
            Type t = target as Type;
            if (t == null)
            {
                Members own = Own(target, false);
                yield return (null, own);
                t = own?.super != null && (own.classModel || !fields) ? own.super : target.GetType();
            }
            var chain = new HashSet<Type>();
            for (; t != null && chain.Add(t); t = Parent(t, fields))
            {
                classes.TryGetValue(t, out Members m);
                yield return (t, m);
            }
        }

        static string Describe(object target) => (target as Type ?? target.GetType()).FullName;

        /// <summary>The field that the target sees under this name, and the table that added it (null for a declared one).</summary>
        static FieldInfo FindField(object target, string name, out Members holder)
        {
            holder = null;
            foreach (var (t, m) in Levels(target, true))
            {
                if (m != null)
                {
                    if (m.removedFields.Contains(name))
                        return null;
                    if (m.fields.TryGetValue(name, out RuntimeStructuralFieldInfo f))
                    {
                        holder = m;
                        return f;
                    }
                }
                FieldInfo d = t?.GetField(name, All);
                if (d != null)
                    return d;
            }
            return null;
        }

        static FieldInfo Field(object target, string name, out Members holder) =>
            FindField(target, name, out holder) ?? throw new MissingFieldException(Describe(target), name);

        /// <summary>
        /// The table that keeps the field's value for the target: an added field's, or a declared one of a class
        /// that the object is no instance of (a class-model setSuper); null when the object or class holds it itself.
        /// </summary>
        static Members Store(object target, FieldInfo f, Members holder)
        {
            if (f is RuntimeStructuralFieldInfo)
                return f.IsStatic || target is Type ? holder : Own(target, true);
            return f.IsStatic || f.DeclaringType.IsInstanceOfType(target) ? null : Own(target, true);
        }

        public static void addField(object target, RuntimeStructuralFieldInfo field)
        {
            lock (sync)
            {
                if (FindField(target, field.Name, out _) != null)
                    return;
                Members own = Own(target, true);
                own.removedFields.Remove(field.Name);
                own.fields[field.Name] = field;
            }
        }

        public static void removeField(object target, string name)
        {
            lock (sync)
            {
                Field(target, name, out _);
                Members own = Own(target, true);
                own.fields.Remove(name);
                own.values.Remove(name);
                own.removedFields.Add(name);
            }
        }

        public static FieldInfo getField(object target, string name)
        {
            lock (sync)
                return Field(target, name, out _);
        }

        public static object getValue(object target, string name)
        {
            lock (sync)
            {
                FieldInfo f = Field(target, name, out Members holder);
                Members store = Store(target, f, holder);
                if (store == null)
                    return f.GetValue(f.IsStatic ? null : target);
                if (store.values.TryGetValue(name, out object v))
                    return v;
                return f is RuntimeStructuralFieldInfo r ? r.value : f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null;
            }
        }

        public static void setValue(object target, string name, object value)
        {
            lock (sync)
            {
                FieldInfo f = Field(target, name, out Members holder);
                Members store = Store(target, f, holder);
                if (store == null)
                    f.SetValue(f.IsStatic ? null : target, value);
                else
                    store.values[name] = value;
            }
        }

        static Dictionary<string, MethodInfo> Declared(Type t)
        {
            if (!declared.TryGetValue(t, out Dictionary<string, MethodInfo> d))
            {
                declared[t] = d = new Dictionary<string, MethodInfo>();
                foreach (MethodInfo m in t.GetMethods(All))
                    d.TryAdd(m.ToString(), m);
            }
            return d;
        }

        /// <summary>The method that the target sees under this signature, or null.</summary>
        static MethodInfo FindMethod(object target, string sig)
        {
            foreach (var (t, m) in Levels(target, false))
            {
                if (m != null)
                {
                    if (m.removedMethods.Contains(sig))
                        return null;
                    if (m.methods.TryGetValue(sig, out MethodInfo a))
                        return a;
                }
                if (t != null && Declared(t).TryGetValue(sig, out MethodInfo d))
                    return d;
            }
            return null;
        }

        static MethodInfo Method(object target, string sig) =>
            FindMethod(target, sig) ?? throw new MissingMethodException(Describe(target), sig);

        /// <summary>Every method that the target sees, an override once; declared ones as the flags say.</summary>
        static List<(MethodInfo, bool)> Methods(object target, BindingFlags flags)
        {
            var list = new List<(MethodInfo, bool)>();
            var seen = new HashSet<string>();
            foreach (var (t, m) in Levels(target, false))
            {
                if (m != null)
                {
                    seen.UnionWith(m.removedMethods);
                    foreach (var a in m.methods)
                        if ((flags & (a.Value.IsStatic ? BindingFlags.Static : BindingFlags.Instance)) != 0 && seen.Add(a.Key))
                            list.Add((a.Value, true));
                }
                if (t != null)
                    foreach (MethodInfo d in t.GetMethods(flags | BindingFlags.DeclaredOnly))
                        if (seen.Add(d.ToString()))
                            list.Add((d, false));
            }
            return list;
        }

        static MethodWrap Method(Type t, BindingFlags flags, Type returnType, string name, object[] args)
        {
            lock (sync)
                foreach (var (m, _) in Methods(t, flags | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    ParameterInfo[] ps = m.GetParameters();
                    if (m.Name == name && m.ReturnType == returnType && ps.Length == args.Length &&
                        ps.Select((p, i) => args[i] == null ? !p.ParameterType.IsValueType : p.ParameterType.IsInstanceOfType(args[i])).All(b => b))
                        return new MethodWrap(m);
                }
            throw new MissingMethodException(t.FullName, name);
        }

        public static void addMethod(object target, MethodInfo m)
        {
            lock (sync)
            {
                Members own = Own(target, true);
                own.removedMethods.Remove(m.ToString());
                own.methods[m.ToString()] = m;
            }
        }

        public static void removeMethod(object target, string sig)
        {
            lock (sync)
            {
                Method(target, sig);
                Members own = Own(target, true);
                own.methods.Remove(sig);
                own.removedMethods.Add(sig);
            }
        }

        public static MethodWrap getMethod(object target, string sig)
        {
            lock (sync)
                return new MethodWrap(Method(target, sig));
        }

        public static MethodWrap getMethod(Type t, Type returnType, string name, object[] args) =>
            Method(t, BindingFlags.Instance, returnType, name, args);

        public static MethodWrap getStaticMethod(Type t, Type returnType, string name, object[] args) =>
            Method(t, BindingFlags.Static, returnType, name, args);

        public static bool existStaticMethod(Type t, string sig)
        {
            lock (sync)
                return Methods(t, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                    .Any(m => string.Equals(m.Item1.ToString(), sig, StringComparison.OrdinalIgnoreCase));
        }

        static string Key(MethodInfo m) => m.Name + "(" + string.Join(",", m.GetParameters().Select(p => p.ParameterType)) + ")";

        public static void alterMethod(object target, MethodInfo m)
        {
            lock (sync)
                Own(target, true).altered[Key(m)] = m;
        }

        public static object invoke(object target, MethodInfo m, ParameterInfo[] ps, object[] args)
        {
            lock (sync)
            {
                Method(target, m.ToString());
                if (target is Type && !m.IsStatic)
                    throw new TargetException("An instance method needs an object, not the type " + Describe(target) + ".");
                Members own = Own(target, false);
                if (own != null && own.altered.TryGetValue(Key(m), out MethodInfo alteration))
                    m = alteration;
            }
            if (m.IsStatic || m.DeclaringType.IsInstanceOfType(target))
                return m.Invoke(m.IsStatic ? null : target, BindingFlags.DoNotWrapExceptions, null, args, null);
            // m's class is not the object's: it runs on a fresh instance of that class, the object's fields of the
            // same name and type copied in, and back out afterwards.
            object copy = RuntimeHelpers.GetUninitializedObject(m.DeclaringType);
            var shared = new List<FieldInfo>();
            lock (sync)
                for (Type t = m.DeclaringType; t != null; t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(All & ~BindingFlags.Static))
                        if (FindField(target, f.Name, out _)?.FieldType == f.FieldType)
                        {
                            shared.Add(f);
                            f.SetValue(copy, getValue(target, f.Name));
                        }
            try
            {
                return m.Invoke(copy, BindingFlags.DoNotWrapExceptions, null, args, null);
            }
            finally
            {
                lock (sync)
                    foreach (FieldInfo f in shared)
                        setValue(target, f.Name, f.GetValue(copy));
            }
        }

        public static object invokeStatic(Type t, MethodInfo m, ParameterInfo[] ps, object[] args) => invoke(t, m, ps, args);

        public static void setSuper(Type t, Type super, bool classModel)
        {
            lock (sync)
            {
                Members own = Own(t, true);
                own.super = super == t.BaseType ? null : super;
                own.classModel = classModel;
            }
        }

        public static void setSuper(object o, Type type, bool classModel)
        {
            lock (sync)
            {
                Members own = Own(o, true);
                own.super = type == o.GetType() ? null : type;
                own.classModel = classModel;
            }
        }

        /// <summary>
        /// The public instance fields and methods that the target sees, added methods as MethodWrap; an override
        /// once, static members and constructors left out.
        /// </summary>
        public static object[] getMembers(object target)
        {
            lock (sync)
            {
                var list = new List<object>();
                var seen = new HashSet<string>();
                foreach (var (t, m) in Levels(target, true))
                {
                    if (m != null)
                    {
                        seen.UnionWith(m.removedFields);
                        list.AddRange(m.fields.Values.Where(f => !f.IsStatic && seen.Add(f.Name)));
                    }
                    if (t != null)
                        list.AddRange(t.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(f => seen.Add(f.Name)));
                }
                foreach (var (m, added) in Methods(target, BindingFlags.Public | BindingFlags.Instance))
                    list.Add(added ? new MethodWrap(m) : m);
                return list.ToArray();
            }
        }
    }
}
