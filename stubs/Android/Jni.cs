/*
 * Stand-in for the JNI layer of Mono.Android and Java.Interop. There is no Java VM here: the
 * "Java side" is a table of handles, each standing for a plain C# object. Java classes are C#
 * classes whose members carry the Java names (getLatestOrderId, setTaxable); whoever provides
 * one registers it by its JNI class name. A class nobody registered behaves as a Java bean:
 * setX/getX/isX keep and return X. A Java string is a C# string, a java.lang.Long a boxed long,
 * a java.lang.Boolean a boxed bool, a java.util.List a List<object> and an array a C# array of
 * Java objects. Handle 0 is Java null both ways.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>The Java side: handles, registered classes and the C# peers of Java objects.</summary>
    public static class JavaSide
    {
        static readonly object _lock = new object();
        static readonly Dictionary<IntPtr, object> _handles = new Dictionary<IntPtr, object>();
        static readonly Dictionary<string, Type> _classes = new Dictionary<string, Type>();
        static readonly ConditionalWeakTable<object, IJavaObject> _peers = new ConditionalWeakTable<object, IJavaObject>();
        static long _next;

        /// <summary>Makes the C# class <paramref name="javaClass"/> the Java class of that JNI name.</summary>
        public static void RegisterClass(string jniName, Type javaClass)
        {
            lock (_lock) _classes[jniName] = javaClass;
        }

        public static void UnregisterClass(string jniName)
        {
            lock (_lock) _classes.Remove(jniName);
        }

        public static IntPtr NewRef(object javaObject)
        {
            if (javaObject == null) return IntPtr.Zero;
            lock (_lock)
            {
                var handle = new IntPtr(++_next);
                _handles[handle] = javaObject;
                return handle;
            }
        }

        public static object Deref(IntPtr handle)
        {
            if (handle == IntPtr.Zero) return null;
            lock (_lock)
            {
                if (_handles.TryGetValue(handle, out var o)) return o;
            }
            throw new InvalidOperationException($"JNI handle 0x{handle.ToInt64():x} is not valid");
        }

        public static void Delete(IntPtr handle)
        {
            if (handle == IntPtr.Zero) return;
            lock (_lock) _handles.Remove(handle);
        }

        internal static IJavaObject PeerOf(object javaObject)
        {
            lock (_lock) return _peers.TryGetValue(javaObject, out var peer) ? peer : null;
        }

        internal static void SetPeer(object javaObject, IJavaObject peer)
        {
            lock (_lock) _peers.AddOrUpdate(javaObject, peer);
        }

        internal static Type ClassOf(string jniName)
        {
            lock (_lock) return _classes.TryGetValue(jniName, out var t) ? t : null;
        }

        /// <summary>Creates an object of the Java class <paramref name="jniName"/>.</summary>
        internal static object New(string jniName, object[] args)
        {
            var type = ClassOf(jniName);
            if (type == null) return new JavaBean(jniName);
            return Activator.CreateInstance(type, Fit(type.GetConstructors(), args));
        }

        internal static object Call(object target, string name, object[] args)
        {
            if (target == null) throw new NullReferenceException($"{name} called on Java null");
            if (target is JavaBean bean) return bean.Call(name, args);
            return Invoke(target.GetType(), target, name, args, BindingFlags.Instance);
        }

        internal static object CallStatic(string jniName, string name, object[] args)
        {
            var type = ClassOf(jniName) ?? throw new MissingMethodException($"Java class {jniName} is not on this device");
            return Invoke(type, null, name, args, BindingFlags.Static);
        }

        internal static object GetStatic(string jniName, string name)
        {
            var type = ClassOf(jniName) ?? throw new MissingFieldException($"Java class {jniName} is not on this device");
            var field = type.GetField(name, BindingFlags.Public | BindingFlags.Static);
            return field != null ? field.GetValue(null) : throw new MissingFieldException($"Java class {type.Name} has no field {name}");
        }

        static object Invoke(Type type, object target, string name, object[] args, BindingFlags flags)
        {
            var methods = type.GetMethods(BindingFlags.Public | flags).Where(m => m.Name == name).ToArray();
            if (methods.Length == 0) throw new MissingMethodException($"Java class {type.Name} has no method {name}");
            // Chooses an overload only by name and argument count, falling back to the first
            // method of that name; the parameter and return types in the JNI descriptor play no
            // part. Real JNI resolves a method by its exact name and descriptor.
            var method = methods.FirstOrDefault(m => m.GetParameters().Length == args.Length) ?? methods[0];
            try
            {
                return method.Invoke(target, Fit(new[] { method }, args));
            }
            catch (TargetInvocationException e)
            {
                // The C# exception from the class method comes through as it is. In
                // Xamarin.Android, a Java exception from a call surfaces as a Java.Lang.Throwable
                // subclass.
                throw e.InnerException;
            }
        }

        static object[] Fit(MethodBase[] candidates, object[] args)
        {
            var parameters = candidates.FirstOrDefault(c => c.GetParameters().Length == args.Length)?.GetParameters()
                ?? throw new MissingMethodException($"no overload takes {args.Length} arguments");
            var fitted = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                var p = parameters[i].ParameterType;
                fitted[i] = args[i] == null || p.IsInstanceOfType(args[i]) ? args[i] : Convert.ChangeType(args[i], p);
            }
            return fitted;
        }

        /// <summary>Reads the arguments of a call by the parameter types of its JNI descriptor.</summary>
        internal static unsafe object[] Decode(string signature, JniArgumentValue* args)
        {
            var types = ParameterTypes(signature);
            var values = new object[types.Count];
            for (int i = 0; i < types.Count; i++)
            {
                var a = args[i];
                values[i] = types[i] switch
                {
                    'Z' => a.z,
                    'B' => a.b,
                    'C' => a.c,
                    'S' => a.s,
                    'I' => a.i,
                    'J' => a.j,
                    'F' => a.f,
                    'D' => a.d,
                    _ => Deref(a.l),
                };
            }
            return values;
        }

        static List<char> ParameterTypes(string signature)
        {
            var types = new List<char>();
            int i = signature.IndexOf('(') + 1;
            while (signature[i] != ')')
            {
                char c = signature[i];
                if (c == '[')
                {
                    while (signature[i] == '[') i++;
                    if (signature[i] == 'L') i = signature.IndexOf(';', i);
                    types.Add('[');
                }
                else if (c == 'L')
                {
                    i = signature.IndexOf(';', i);
                    types.Add('L');
                }
                else types.Add(c);
                i++;
            }
            return types;
        }

        /// <summary>The Java object behind a C# value: a peer's object, a string, or null.</summary>
        public static object ToJava(object value)
        {
            switch (value)
            {
                case null: return null;
                case IJavaObject peer: return Deref(peer.Handle);
                default: return value;
            }
        }

        /// <summary>A C# value of type <paramref name="type"/> for a Java object.</summary>
        public static object FromJava(object javaObject, Type type)
        {
            if (javaObject == null) return null;
            if (!typeof(IJavaObject).IsAssignableFrom(type)) return javaObject;
            var peer = PeerOf(javaObject);
            if (peer != null && type.IsInstanceOfType(peer)) return peer;
            var handle = NewRef(javaObject);
            try
            {
                return Activator.CreateInstance(type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null,
                    new object[] { handle, JniHandleOwnership.TransferLocalRef }, null)
                    ?? throw new InvalidCastException($"{javaObject.GetType().Name} is not a {type.Name}");
            }
            catch (MissingMethodException)
            {
                Delete(handle);
                throw new InvalidCastException($"{javaObject.GetType().Name} is not a {type.Name}");
            }
        }
    }

    /// <summary>An object of a Java class that nobody registered: a bean of named values.</summary>
    public sealed class JavaBean
    {
        readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public JavaBean(string className)
        {
            ClassName = className;
        }

        public string ClassName { get; }

        /// <summary>The value a setter kept; by its property name ("Price" for setPrice).</summary>
        public object this[string property]
        {
            get { lock (_values) return _values.TryGetValue(property, out var v) ? v : null; }
            set { lock (_values) _values[property] = value; }
        }

        internal object Call(string name, object[] args)
        {
            if (name.StartsWith("set") && args.Length == 1)
            {
                this[name.Substring(3)] = args[0];
                return null;
            }
            if (name.StartsWith("get") && args.Length == 0) return this[name.Substring(3)];
            if (name.StartsWith("is") && args.Length == 0) return this[name.Substring(2)] ?? false;
            throw new MissingMethodException($"{ClassName} has no method {name}");
        }
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal sbyte b;
        [FieldOffset(0)] internal char c;
        [FieldOffset(0)] internal short s;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal long j;
        [FieldOffset(0)] internal float f;
        [FieldOffset(0)] internal double d;
        [FieldOffset(0)] internal IntPtr l;

        public JniArgumentValue(bool value) : this() { z = value; }
        public JniArgumentValue(sbyte value) : this() { b = value; }
        public JniArgumentValue(char value) : this() { c = value; }
        public JniArgumentValue(short value) : this() { s = value; }
        public JniArgumentValue(int value) : this() { i = value; }
        public JniArgumentValue(long value) : this() { j = value; }
        public JniArgumentValue(float value) : this() { f = value; }
        public JniArgumentValue(double value) : this() { d = value; }
        public JniArgumentValue(IntPtr value) : this() { l = value; }
        public JniArgumentValue(JniObjectReference value) : this() { l = value.Handle; }
    }

    /// <summary>
    /// The argument block of a call: a stackalloc'ed JniArgumentValue* converts to it, and callers
    /// outside an unsafe context pass a literal null.
    /// </summary>
    public sealed unsafe class JniArgumentValues
    {
        internal JniArgumentValue* Values;

        public static implicit operator JniArgumentValues(JniArgumentValue* values) =>
            values == null ? null : new JniArgumentValues { Values = values };

        internal static object[] Decode(string signature, JniArgumentValues args) =>
            args == null ? Array.Empty<object>() : JavaSide.Decode(signature, args.Values);
    }

    public class JniType
    {
        internal JniType(string name)
        {
            // The class reference here is a handle to the JNI name string, not to a
            // java.lang.Class as FindClass gives. So an Object's ThresholdClass also yields this
            // string's handle.
            PeerReference = new JniObjectReference(JavaSide.NewRef(name));
        }

        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        JniType _type;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType => _type ??= new JniType(JniPeerTypeName);

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniStaticFields StaticFields { get; }

        internal static (string name, string signature) Split(string id)
        {
            int dot = id.IndexOf('.');
            return (id.Substring(0, dot), id.Substring(dot + 1));
        }
    }

    public sealed class JniInstanceMethods
    {
        readonly JniPeerMembers _members;

        internal JniInstanceMethods(JniPeerMembers members)
        {
            _members = members;
        }

        /// <summary>Creates the Java object of the members' class (not of <paramref name="declaringType"/>).</summary>
        public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValues parameters)
        {
            var javaObject = JavaSide.New(_members.JniPeerTypeName, JniArgumentValues.Decode(constructorSignature, parameters));
            return new JniObjectReference(JavaSide.NewRef(javaObject));
        }

        /// <summary>
        /// Does nothing, because StartCreateInstance has already run the C# constructor of the
        /// registered class. Java.Interop can instead allocate the object in StartCreateInstance
        /// and run its Java constructor here.
        /// </summary>
        public void FinishCreateInstance(string constructorSignature, IJavaObject self, JniArgumentValues parameters)
        {
        }

        object Invoke(string id, IJavaObject self, JniArgumentValues parameters)
        {
            var (name, signature) = JniPeerMembers.Split(id);
            return JavaSide.Call(JavaSide.Deref(self.Handle), name, JniArgumentValues.Decode(signature, parameters));
        }

        public void InvokeVirtualVoidMethod(string id, IJavaObject self, JniArgumentValues parameters) => Invoke(id, self, parameters);

        public bool InvokeVirtualBooleanMethod(string id, IJavaObject self, JniArgumentValues parameters) =>
            Convert.ToBoolean(Invoke(id, self, parameters) ?? false);

        public long InvokeVirtualInt64Method(string id, IJavaObject self, JniArgumentValues parameters) =>
            Convert.ToInt64(Invoke(id, self, parameters) ?? 0L);

        public JniObjectReference InvokeVirtualObjectMethod(string id, IJavaObject self, JniArgumentValues parameters) =>
            new JniObjectReference(JavaSide.NewRef(Invoke(id, self, parameters)));
    }

    public sealed class JniStaticMethods
    {
        readonly JniPeerMembers _members;

        internal JniStaticMethods(JniPeerMembers members)
        {
            _members = members;
        }

        object Invoke(string id, JniArgumentValues parameters)
        {
            var (name, signature) = JniPeerMembers.Split(id);
            return JavaSide.CallStatic(_members.JniPeerTypeName, name, JniArgumentValues.Decode(signature, parameters));
        }

        public JniObjectReference InvokeObjectMethod(string id, JniArgumentValues parameters) =>
            new JniObjectReference(JavaSide.NewRef(Invoke(id, parameters)));
    }

    public sealed class JniStaticFields
    {
        readonly JniPeerMembers _members;

        internal JniStaticFields(JniPeerMembers members)
        {
            _members = members;
        }

        public JniObjectReference GetObjectValue(string id) =>
            new JniObjectReference(JavaSide.NewRef(JavaSide.GetStatic(_members.JniPeerTypeName, JniPeerMembers.Split(id).name)));
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property |
                    AttributeTargets.Field | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
    }

    public class XAPeerMembers : Java.Interop.JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged. Xamarin.Android wraps it so that a managed exception
        /// thrown inside a Java callback is caught and handed to AndroidEnvironment instead of
        /// crossing the JNI boundary.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class ResourceIdManager
    {
        /// <summary>
        /// Empty in this stub. In Xamarin.Android it copies the resource ids of referenced
        /// libraries into the app's Resource class.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }

    public static class TypeManager
    {
        /// <summary>
        /// Records nothing, and LookupTypeMapping always gives null. In Xamarin.Android these
        /// lookups are kept and used to map Java type names to managed types.
        /// </summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
        }

        public static string LookupTypeMapping(string[] mappings, string javaType) => null;
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string text) => Java.Interop.JavaSide.NewRef(text);

        public static string GetString(IntPtr handle, JniHandleOwnership transfer)
        {
            var text = (string)Java.Interop.JavaSide.Deref(handle);
            if (transfer == JniHandleOwnership.TransferLocalRef) DeleteLocalRef(handle);
            return text;
        }

        public static void DeleteLocalRef(IntPtr handle) => Java.Interop.JavaSide.Delete(handle);

        public static IntPtr ToLocalJniHandle(IJavaObject value) =>
            value == null ? IntPtr.Zero : Java.Interop.JavaSide.NewRef(Java.Interop.JavaSide.Deref(value.Handle));

        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
        {
            var javaArray = (Array)Java.Interop.JavaSide.Deref(handle);
            if (transfer == JniHandleOwnership.TransferLocalRef) DeleteLocalRef(handle);
            if (javaArray == null) return null;
            var result = Array.CreateInstance(elementType, javaArray.Length);
            for (int i = 0; i < javaArray.Length; i++)
                result.SetValue(Java.Interop.JavaSide.FromJava(javaArray.GetValue(i), elementType), i);
            return result;
        }

        public static void CopyArray<T>(T[] source, IntPtr destination) => CopyArray((Array)source, destination);

        public static void CopyArray(Array source, IntPtr destination)
        {
            var javaArray = (Array)Java.Interop.JavaSide.Deref(destination);
            for (int i = 0; i < source.Length && i < javaArray.Length; i++)
                javaArray.SetValue(Java.Interop.JavaSide.ToJava(source.GetValue(i)), i);
        }
    }

    /// <summary>A java.util.List seen from C#; each element converted by the element type.</summary>
    public static class JavaList<T>
    {
        /// <summary>
        /// Returns a copied List&lt;T&gt;, not a JavaList&lt;T&gt; bound to the Java list as in
        /// Xamarin.Android. Adding, removing or replacing items in the result does not reach the
        /// Java list.
        /// </summary>
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var javaList = (IList)Java.Interop.JavaSide.Deref(handle);
            if (transfer == JniHandleOwnership.TransferLocalRef) JNIEnv.DeleteLocalRef(handle);
            return javaList?.Cast<object>().Select(e => (T)Java.Interop.JavaSide.FromJava(e, typeof(T))).ToList();
        }

        public static IntPtr ToLocalJniHandle(IList<T> items) =>
            items == null ? IntPtr.Zero : Java.Interop.JavaSide.NewRef(items.Select(e => Java.Interop.JavaSide.ToJava(e)).ToList());
    }
}

namespace Java.Lang
{
    using Android.Runtime;
    using Java.Interop;

    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        /// <summary>A C# class of the app (an activity, a receiver): its Java object is the C# object itself.</summary>
        public Object()
        {
            Handle = JavaSide.NewRef(this);
            JavaSide.SetPeer(this, this);
        }

        /// <summary>Wraps an existing Java object; a zero handle creates nothing.</summary>
        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero) SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual System.Type ThresholdType => JniPeerMembers.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            var javaObject = JavaSide.Deref(value);
            Handle = JavaSide.NewRef(javaObject);
            if (transfer == JniHandleOwnership.TransferLocalRef) JavaSide.Delete(value);
            JavaSide.SetPeer(javaObject, this);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero) return null;
            var javaObject = JavaSide.Deref(handle);
            if (JavaSide.PeerOf(javaObject) is T peer)
            {
                if (transfer == JniHandleOwnership.TransferLocalRef) JavaSide.Delete(handle);
                return peer;
            }
            var created = (T)JavaSide.FromJava(javaObject, typeof(T));
            if (transfer == JniHandleOwnership.TransferLocalRef) JavaSide.Delete(handle);
            return created;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            GetObject<T>(handle, transfer);

        /// <summary>
        /// Releases nothing and leaves Handle as it was, so the handle stays in JavaSide's table
        /// until something calls Delete. Java.Lang.Object.Dispose deletes its JNI reference and
        /// sets Handle to zero.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>Gives an object made without a handle (by the system) its own Java object.</summary>
        internal void AttachSelf()
        {
            Handle = JavaSide.NewRef(this);
            JavaSide.SetPeer(this, this);
        }
    }

    [Register("java/lang/Number", DoNotGenerateAcw = true)]
    public abstract class Number : Object
    {
        protected Number(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed class Long : Number
    {
        public Long(long value) : base(JavaSide.NewRef(value), JniHandleOwnership.TransferLocalRef)
        {
        }

        /// <summary>As Java's Long(String): a string that is not a number throws.</summary>
        public Long(string value) : this(long.Parse(value, System.Globalization.CultureInfo.InvariantCulture))
        {
        }

        public Long(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public long LongValue() => (long)JavaSide.Deref(Handle);
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Object
    {
        public Boolean(bool value) : base(JavaSide.NewRef(value), JniHandleOwnership.TransferLocalRef)
        {
        }

        public Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public bool BooleanValue() => (bool)JavaSide.Deref(Handle);
    }
}
