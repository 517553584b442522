// Stand-in for the JNI bridge of Mono.Android and the Java VM behind it: handles stand for Java
// objects in a table, a class handle and a method ID stand for their names, and Java strings,
// sets, lists, arrays and dates convert to and from .NET. A call on a Java object goes to the
// Java class's replacement in stubs/ (a class marked [JavaType]); a call on an object whose peer
// is managed goes through the connector that the method's Register attribute names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }

        public RegisterAttribute(string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    /// <summary>One argument of a JNI call: a primitive, or a reference as a handle.</summary>
    public struct JValue
    {
        internal readonly object Value;

        public JValue(bool value) { Value = value; }
        public JValue(int value) { Value = value; }
        public JValue(long value) { Value = value; }
        public JValue(IntPtr handle) { Value = handle; }
        public JValue(IJavaObject value) { Value = value == null ? IntPtr.Zero : value.Handle; }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate as it is. Mono.Android wraps it so that a managed exception thrown
        /// from a Java callback reaches the runtime's unhandled-exception handling.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class JNIEnv
    {
        public static IntPtr FindClass(string classname) => JavaVM.FindClass(classname);

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = JavaVM.FindClass(classname);
            return cachedJniClassHandle;
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JavaVM.MethodId(JavaVM.ClassName(kls), name, signature);

        /// <summary>
        /// Static and instance methods share one id per class, name and signature here, where JNI
        /// keeps the two kinds apart.
        /// </summary>
        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => GetMethodID(kls, name, signature);

        public static IntPtr GetObjectClass(IntPtr jobject) => JavaVM.NewRef(JavaVM.Deref(JavaVM.FindClass(JavaVM.Deref(jobject).JavaClassName)));

        public static string GetClassNameFromInstance(IntPtr jobject) => JavaVM.Deref(jobject).JavaClassName.Replace('/', '.');

        /// <summary>
        /// A zero object handle throws NullReferenceException here, while JNI's IsInstanceOf
        /// returns true for a null object.
        /// </summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => JavaVM.Deref(obj).IsInstanceOf(JavaVM.ClassName(clazz));

        public static IntPtr NewGlobalRef(IntPtr jobject) => JavaVM.NewRef(JavaVM.Deref(jobject));

        public static void DeleteGlobalRef(IntPtr jobject) => JavaVM.DeleteRef(jobject);

        /// <summary>
        /// Global and local references live in one table here. A local reference stays until it is
        /// deleted, whereas JNI frees local references when the native call returns.
        /// </summary>
        public static void DeleteLocalRef(IntPtr jobject) => JavaVM.DeleteRef(jobject);

        public static IntPtr NewString(string text) => JavaVM.NewRef(JavaVM.Box(text));

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = (string)JavaVM.Deref(value)?.Value;
            if (transfer != JniHandleOwnership.DoNotTransfer)
                DeleteLocalRef(value);
            return text;
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : JavaVM.NewRef(JavaVM.Deref(value.Handle));

        public static IntPtr NewArray<T>(T[] array) where T : IJavaObject =>
            array == null ? IntPtr.Zero : JavaVM.NewRef(JavaVM.Box(array.Select(e => JavaVM.Unbox(JavaVM.Deref(e?.Handle ?? IntPtr.Zero))).ToArray()));

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var items = (object[])JavaVM.Deref(array_ptr)?.Value;
            if (transfer != JniHandleOwnership.DoNotTransfer)
                DeleteLocalRef(array_ptr);
            if (items == null)
                return null;
            var result = Array.CreateInstance(element_type, items.Length);
            for (int i = 0; i < items.Length; i++)
                result.SetValue(JavaVM.GetObject(JavaVM.NewRef(JavaVM.Box(items[i])), JniHandleOwnership.TransferLocalRef, element_type), i);
            return result;
        }

        /// <summary>Makes the Java peer of a managed type: its Java callable wrapper.</summary>
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] args) => JavaVM.NewRef(JavaVM.NewWrapperObject(type, null));

        /// <summary>
        /// The signature and arguments are ignored, so the peer is a bare wrapper on which no Java
        /// constructor runs.
        /// </summary>
        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] args) => JavaVM.NewRef(JavaVM.NewWrapperObject(null, jniClassName));

        /// <summary>Makes an instance of a Java class through its replacement's constructor.</summary>
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] args) =>
            JavaVM.NewRef(JavaVM.NewObject(JavaVM.ClassName(jclass), JavaVM.Arguments(constructorId, args)));

        /// <summary>
        /// Does nothing here because StartCreateInstance already builds the whole object. In
        /// Mono.Android, StartCreateInstance only allocates the object and FinishCreateInstance
        /// runs the Java constructor with these arguments.
        /// </summary>
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] args) { }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] args) { }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] args) => JavaVM.CallFromManaged(jobject, IntPtr.Zero, jmethod, args);

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] args) => (bool)JavaVM.CallFromManaged(jobject, IntPtr.Zero, jmethod, args);

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] args) => (int)JavaVM.CallFromManaged(jobject, IntPtr.Zero, jmethod, args);

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] args) => (IntPtr)JavaVM.CallFromManaged(jobject, IntPtr.Zero, jmethod, args);

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] args) => (IntPtr)JavaVM.CallFromManaged(IntPtr.Zero, jclass, jmethod, args);

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => JavaVM.CallFromManaged(jobject, jclass, jmethod, args);

        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => (bool)JavaVM.CallFromManaged(jobject, jclass, jmethod, args);

        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => (int)JavaVM.CallFromManaged(jobject, jclass, jmethod, args);

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => (IntPtr)JavaVM.CallFromManaged(jobject, jclass, jmethod, args);
    }

    /// <summary>A Java set seen as a .NET collection; changes act on the Java set.</summary>
    [Register("java/util/HashSet", DoNotGenerateAcw = true)]
    public class JavaSet<T> : Java.Lang.Object, ICollection<T>
    {
        public JavaSet(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        HashSet<object> Set => (HashSet<object>)JavaVM.Deref(Handle).Value;

        public static JavaSet<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaSet<T>(handle, transfer);

        public static IntPtr ToLocalJniHandle(ICollection<T> items)
        {
            if (items == null)
                return IntPtr.Zero;
            if (items is JavaSet<T> set)
                return JNIEnv.NewGlobalRef(set.Handle);
            return JavaVM.NewRef(JavaVM.Box(new HashSet<object>(items.Select(i => JavaVM.ToJava(i)))));
        }

        public int Count => Set.Count;
        public bool IsReadOnly => false;
        public void Add(T item) => Set.Add(JavaVM.ToJava(item));
        public void Clear() => Set.Clear();
        public bool Contains(T item) => Set.Contains(JavaVM.ToJava(item));
        public bool Remove(T item) => Set.Remove(JavaVM.ToJava(item));
        public void CopyTo(T[] array, int arrayIndex) { foreach (var item in this) array[arrayIndex++] = item; }
        public IEnumerator<T> GetEnumerator() => Set.Select(JavaVM.FromJava<T>).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A Java list seen as a .NET list; changes act on the Java list.</summary>
    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public class JavaList<T> : Java.Lang.Object, IList<T>
    {
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        List<object> List => (List<object>)JavaVM.Deref(Handle).Value;

        public static JavaList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaList<T>(handle, transfer);

        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            if (items == null)
                return IntPtr.Zero;
            if (items is JavaList<T> list)
                return JNIEnv.NewGlobalRef(list.Handle);
            return JavaVM.NewRef(JavaVM.Box(items.Select(i => JavaVM.ToJava(i)).ToList()));
        }

        public T this[int index] { get => JavaVM.FromJava<T>(List[index]); set => List[index] = JavaVM.ToJava(value); }
        public int Count => List.Count;
        public bool IsReadOnly => false;
        public void Add(T item) => List.Add(JavaVM.ToJava(item));
        public void Clear() => List.Clear();
        public bool Contains(T item) => IndexOf(item) >= 0;
        public int IndexOf(T item) => List.IndexOf(JavaVM.ToJava(item));
        public void Insert(int index, T item) => List.Insert(index, JavaVM.ToJava(item));
        public bool Remove(T item) => List.Remove(JavaVM.ToJava(item));
        public void RemoveAt(int index) => List.RemoveAt(index);
        public void CopyTo(T[] array, int arrayIndex) { foreach (var item in this) array[arrayIndex++] = item; }
        public IEnumerator<T> GetEnumerator() => List.Select(JavaVM.FromJava<T>).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Java.Interop
{
    using Android.Runtime;

    /// <summary>Marks a class of the stand-in JVM that replaces a Java class: its Java name, then the Java types it extends or implements.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JavaTypeAttribute : Attribute
    {
        public JavaTypeAttribute(params string[] names) { Names = names; }

        public string[] Names { get; }
    }

    /// <summary>
    /// A Java object. Replacements of Java classes derive from it and name their Java methods as
    /// Java does; strings, sets, lists, arrays and dates are held in Value.
    /// </summary>
    public class JavaObject
    {
        internal string className;
        internal bool acw;
        internal Type wrapperType;
        internal JavaObject baseObject;

        public object Value { get; internal set; }

        /// <summary>The managed object bound to this Java object, if any.</summary>
        public Java.Lang.Object Peer { get; private set; }

        public string JavaClassName => className ?? GetType().GetCustomAttribute<JavaTypeAttribute>()?.Names[0] ?? "java/lang/Object";

        /// <summary>A Java callable wrapper keeps the managed object it was made for; other objects take the newest wrapper.</summary>
        internal void Bind(Java.Lang.Object peer)
        {
            if (!acw)
                Peer = peer;
            else if (Peer == null)
            {
                Peer = peer;
                wrapperType ??= peer.GetType();
            }
        }

        internal IEnumerable<string> JavaNames()
        {
            yield return JavaClassName;
            yield return "java/lang/Object";
            for (var t = GetType(); t != typeof(JavaObject); t = t.BaseType)
                foreach (var n in t.GetCustomAttribute<JavaTypeAttribute>()?.Names ?? Array.Empty<string>())
                    yield return n;
            if (wrapperType != null)
                foreach (var t in JavaVM.Hierarchy(wrapperType))
                {
                    var r = t.GetCustomAttribute<RegisterAttribute>(false);
                    if (r != null)
                        yield return r.Name;
                }
            if (baseObject != null)
                foreach (var n in baseObject.JavaNames())
                    yield return n;
        }

        public bool IsInstanceOf(string className) => JavaNames().Contains(className);
    }

    /// <summary>The stand-in Java VM: the table of references, classes, methods and the calls between the two sides.</summary>
    public static class JavaVM
    {
        static readonly object sync = new object();
        static readonly Dictionary<IntPtr, JavaObject> refs = new Dictionary<IntPtr, JavaObject>();
        static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();
        static readonly Dictionary<IntPtr, (string cls, string name, string sig)> methods = new Dictionary<IntPtr, (string, string, string)>();
        static readonly Dictionary<(string, string, string), IntPtr> methodIds = new Dictionary<(string, string, string), IntPtr>();
        static Dictionary<string, Type> javaTypes;
        static long next = 0x1000;

        static JavaVM()
        {
            // As the runtime does at start, each assembly's type registrations are loaded.
            AppDomain.CurrentDomain.AssemblyLoad += (s, e) => RegisterPackagesOf(e.LoadedAssembly);
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
                RegisterPackagesOf(a);
        }

        static void RegisterPackagesOf(Assembly a) =>
            a.GetType("Java.Interop.__TypeRegistrations", false)?.GetMethod("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.Invoke(null, null);

        public static IntPtr NewRef(JavaObject obj)
        {
            if (obj == null)
                return IntPtr.Zero;
            lock (sync)
            {
                // Handles and method ids come from one counter and are never reused. A deleted
                // handle therefore fails in Deref rather than naming another object, unlike JNI,
                // which may reuse reference values.
                var h = new IntPtr(next++);
                refs[h] = obj;
                return h;
            }
        }

        public static JavaObject Deref(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (sync)
                return refs.TryGetValue(handle, out var o) ? o : throw new ArgumentException("invalid JNI handle 0x" + handle.ToString("x"));
        }

        public static void DeleteRef(IntPtr handle)
        {
            lock (sync)
                refs.Remove(handle);
        }

        internal static IntPtr FindClass(string name)
        {
            lock (sync)
            {
                if (!classes.TryGetValue(name, out var h))
                    classes[name] = h = NewRef(new JavaObject { className = "java/lang/Class", Value = name });
                return h;
            }
        }

        internal static string ClassName(IntPtr classHandle) => (string)Deref(classHandle).Value;

        internal static IntPtr MethodId(string cls, string name, string sig)
        {
            lock (sync)
            {
                if (!methodIds.TryGetValue((cls, name, sig), out var id))
                {
                    id = new IntPtr(next++);
                    methodIds[(cls, name, sig)] = id;
                    methods[id] = (cls, name, sig);
                }
                return id;
            }
        }

        /// <summary>A Java value as the JVM holds it in a Java object.</summary>
        public static JavaObject Box(object value)
        {
            switch (value)
            {
                case null: return null;
                case JavaObject o: return o;
                case string s: return new JavaObject { className = "java/lang/String", Value = s };
                case HashSet<object> set: return new JavaObject { className = "java/util/HashSet", Value = set };
                case List<object> list: return new JavaObject { className = "java/util/ArrayList", Value = list };
                case DateTime d: return new JavaObject { className = "java/util/Date", Value = d };
                case object[] array: return new JavaObject { className = "[Ljava/lang/Object;", Value = array };
                default: throw new ArgumentException("not a Java value: " + value.GetType());
            }
        }

        /// <summary>What Java code sees of a Java object: the .NET value of a string, collection, array or date, else the object.</summary>
        public static object Unbox(JavaObject obj) => obj != null && obj.GetType() == typeof(JavaObject) && obj.Value != null ? obj.Value : obj;

        internal static object ToJava(object item) => item is IJavaObject j ? Unbox(Deref(j.Handle)) : item;

        internal static T FromJava<T>(object value) => typeof(IJavaObject).IsAssignableFrom(typeof(T))
            ? (T)GetObject(NewRef(Box(value)), JniHandleOwnership.TransferLocalRef, typeof(T))
            : (T)value;

        /// <summary>Makes an object of a Java class through its replacement.</summary>
        public static JavaObject NewObject(string className, params object[] args)
        {
            var type = JavaType(className) ?? throw new InvalidOperationException("java.lang.NoClassDefFoundError: " + className);
            var obj = (JavaObject)Activator.CreateInstance(type, args);
            obj.className = className;
            return obj;
        }

        static Type JavaType(string className)
        {
            if (javaTypes == null)
            {
                var map = new Dictionary<string, Type>();
                var assemblies = AppDomain.CurrentDomain.GetAssemblies().ToList();
                foreach (var a in assemblies.ToList())
                    foreach (var r in a.GetReferencedAssemblies())
                        try { assemblies.Add(Assembly.Load(r)); } catch (System.IO.IOException) { }
                foreach (var t in assemblies.Distinct().SelectMany(a => a.GetTypes()))
                {
                    var names = t.GetCustomAttribute<JavaTypeAttribute>()?.Names;
                    if (names != null)
                        map[names[0]] = t;
                }
                javaTypes = map;
            }
            return javaTypes.TryGetValue(className, out var type) ? type : null;
        }

        /// <summary>The Java peer of a managed type: a wrapper object whose Java superclass, if bound, has its replacement as base.</summary>
        internal static JavaObject NewWrapperObject(Type type, string className)
        {
            var obj = new JavaObject { acw = true, wrapperType = type, className = className };
            if (type != null)
            {
                obj.className = "mono/" + type.FullName.Replace('.', '/').Replace('+', '_');
                var bound = Hierarchy(type).FirstOrDefault(t => t.GetCustomAttribute<RegisterAttribute>(false)?.DoNotGenerateAcw == true);
                var boundName = bound?.GetCustomAttribute<RegisterAttribute>(false).Name;
                if (boundName != null && JavaType(boundName) != null)
                    obj.baseObject = NewObject(boundName);
            }
            return obj;
        }

        internal static IEnumerable<Type> Hierarchy(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
                yield return t;
            foreach (var i in type.GetInterfaces())
                yield return i;
        }

        internal static object[] Arguments(IntPtr methodId, JValue[] args)
        {
            var (_, _, sig) = methods[methodId];
            var types = Signature(sig).parameters;
            return args.Select((a, i) => types[i][0] == 'L' || types[i][0] == '[' ? Unbox(Deref((IntPtr)a.Value)) : a.Value).ToArray();
        }

        internal static object CallFromManaged(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue[] args)
        {
            var (cls, name, sig) = methods[jmethod];
            var result = jobject == IntPtr.Zero
                ? InvokeStatic(cls, name, sig, Arguments(jmethod, args))
                : Invoke(Deref(jobject), name, sig, Arguments(jmethod, args), jclass != IntPtr.Zero);
            return ToJni(result, Signature(sig).ret);
        }

        static object ToJni(object result, string type) => type[0] == 'L' || type[0] == '[' ? NewRef(Box(result)) : type == "V" ? null : result;

        /// <summary>Calls a Java method as Java code does: a managed override first, else the Java class's replacement.</summary>
        public static object Call(JavaObject target, string name, string signature, params object[] args) => Invoke(target, name, signature, args, false);

        static object Invoke(JavaObject target, string name, string sig, object[] args, bool nonvirtual)
        {
            if (target == null)
                throw new NullReferenceException("java.lang.NullPointerException: " + name + " on a null object");
            if (!nonvirtual && target.acw && target.Peer != null)
            {
                var connector = Connector(target.Peer.GetType(), name, sig);
                if (connector != null)
                    return CallConnector(connector, target, args);
            }
            var impl = target.baseObject ?? target;
            // A method is found by its name and argument count only, and the first match is taken.
            // The JVM resolves a call by its exact signature, so overloads with the same count can
            // differ here.
            var method = impl.GetType().GetMethods().FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length && !m.IsStatic)
                ?? throw new MissingMethodException("java.lang.NoSuchMethodError: " + target.JavaClassName + "." + name + sig);
            return method.Invoke(impl, args);
        }

        static object InvokeStatic(string cls, string name, string sig, object[] args)
        {
            // Static calls likewise match on name and argument count alone, not on the signature.
            var method = JavaType(cls)?.GetMethods().FirstOrDefault(m => m.Name == name && m.IsStatic && m.GetParameters().Length == args.Length)
                ?? throw new MissingMethodException("java.lang.NoSuchMethodError: " + cls + "." + name + sig);
            return method.Invoke(null, args);
        }

        /// <summary>
        /// The connector of the method a managed type overrides or implements for this Java
        /// method: the runtime registers those as the native methods of its Java callable wrapper.
        /// </summary>
        static MethodInfo Connector(Type peerType, string name, string sig)
        {
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            foreach (var t in Hierarchy(peerType))
                foreach (var m in t.GetMethods(all | BindingFlags.DeclaredOnly).Concat(t.GetProperties(all | BindingFlags.DeclaredOnly).SelectMany(p => p.GetAccessors(true))))
                {
                    var r = m.GetCustomAttribute<RegisterAttribute>(false) ?? PropertyRegister(m);
                    if (r == null || r.Name != name || r.Signature != sig || string.IsNullOrEmpty(r.Connector))
                        continue;
                    var implementation = t.IsInterface
                        ? peerType.GetInterfaceMap(t).TargetMethods[Array.IndexOf(peerType.GetInterfaceMap(t).InterfaceMethods, m)]
                        : peerType.GetMethods(all).FirstOrDefault(x => x.GetBaseDefinition() == m.GetBaseDefinition());
                    var overridden = implementation != null && implementation.DeclaringType.GetCustomAttribute<RegisterAttribute>(false)?.DoNotGenerateAcw != true
                        && (t.IsInterface || implementation.DeclaringType != t);
                    if (!overridden)
                        return null;
                    var parts = r.Connector.Split(':');
                    var declaring = parts.Length > 1 ? Type.GetType(parts[1].Replace('/', '+'), true) : t;
                    return declaring.GetMethod(parts[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                }
            return null;
        }

        static RegisterAttribute PropertyRegister(MethodInfo accessor) =>
            accessor.DeclaringType.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(p => p.GetGetMethod(true) == accessor || p.GetSetMethod(true) == accessor)
                .Select(p => (p.GetGetMethod(true) == accessor ? p.GetGetMethod(true) : p.GetSetMethod(true)).GetCustomAttribute<RegisterAttribute>(false))
                .FirstOrDefault();

        static object CallConnector(MethodInfo connector, JavaObject target, object[] args)
        {
            var callback = (Delegate)connector.Invoke(null, null);
            var parameters = callback.Method.GetParameters();
            var jni = new object[parameters.Length];
            // The JNIEnv pointer passed to the callback is a fixed non-zero value, not an
            // environment pointer. The callback works only through the handles in this table.
            jni[0] = new IntPtr(1);
            jni[1] = NewRef(target);
            for (int i = 0; i < args.Length; i++)
                jni[i + 2] = parameters[i + 2].ParameterType == typeof(IntPtr) ? NewRef(Box(args[i])) : args[i];
            var result = callback.DynamicInvoke(jni);
            return result is IntPtr h ? Unbox(Deref(h)) : result;
        }

        /// <summary>The managed peer for a handle: the object bound to it if it fits, else a new wrapper (an invoker for an interface).</summary>
        internal static object GetObject(IntPtr handle, JniHandleOwnership transfer, Type wanted)
        {
            if (handle == IntPtr.Zero)
                return null;
            var obj = Deref(handle);
            if (obj.Peer != null && wanted.IsInstanceOfType(obj.Peer))
            {
                if (transfer != JniHandleOwnership.DoNotTransfer)
                    DeleteRef(handle);
                return obj.Peer;
            }
            var mapped = TypeManager.GetJavaToManagedType(obj.JavaClassName);
            Type type;
            if (mapped != null && wanted.IsAssignableFrom(mapped) && !mapped.IsInterface)
                type = mapped;
            else if (wanted.IsInterface)
                type = Type.GetType(wanted.GetCustomAttribute<RegisterAttribute>().Connector.Replace('/', '+') + ", " + wanted.Assembly.FullName, true);
            else
                type = wanted;
            try
            {
                return Activator.CreateInstance(type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { handle, transfer }, null);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        static (string[] parameters, string ret) Signature(string sig)
        {
            var list = new List<string>();
            int i = 1;
            while (sig[i] != ')')
            {
                int start = i;
                while (sig[i] == '[')
                    i++;
                i = sig[i] == 'L' ? sig.IndexOf(';', i) + 1 : i + 1;
                list.Add(sig.Substring(start, i - start));
            }
            return (list.ToArray(), sig.Substring(i + 1));
        }
    }

    /// <summary>Maps Java class names to managed types through each assembly's registered packages.</summary>
    public static class TypeManager
    {
        static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (TypeManager.packages)
                for (int i = 0; i < packages.Length; i++)
                    TypeManager.packages[packages[i]] = lookups[i];
        }

        /// <summary>The managed name that a package's table gives a Java class, or null.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType) =>
            mappings.Select(m => m.Split(':')).FirstOrDefault(p => p[0] == javaType)?[1].Replace('/', '+');

        public static Type GetJavaToManagedType(string className)
        {
            var package = className.Contains('/') ? className.Substring(0, className.LastIndexOf('/')) : "";
            Converter<string, Type> lookup;
            lock (packages)
                packages.TryGetValue(package, out lookup);
            return lookup?.Invoke(className);
        }
    }

    /// <summary>Adds and removes .NET event handlers through one listener implementor that is registered with Java while it has handlers.</summary>
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
                return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
            }
        }
    }
}
