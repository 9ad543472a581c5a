// Stand-in for the Android runtime's link to the VM: a JVM in a child process (the Bridge class
// beside this file) carries out every JNI call. Each .NET thread talks to it over a loopback
// connection of its own; the thread that starts the runtime is the main thread. Java's calls on a
// managed object's proxy come back here and go through the interface method's [Register] connector,
// as do its calls on the overrides of a Java subclass that the JVM makes for a managed subclass.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;

namespace Android.Runtime {
	/// <summary>
	/// Each request is an opcode byte followed by big-endian ints and longs and by UTF-8 strings
	/// that carry their length first (-1 for null), written on the calling thread's own stream.
	/// Send then reads status bytes and serves Callback frames through Dispatch until it reads Ok
	/// or Thrown. Mono.Android's own runtime reaches a VM in the same process through JNI function
	/// pointers and has no such wire protocol.
	/// </summary>
	internal sealed class JniRuntime {
		internal const int FindClass = 1, GetMethod = 2, GetField = 3, Call = 4, GetValue = 5, SetValue = 6,
			NewString = 7, GetString = 8, DeleteRef = 9, NewRef = 10, IsInstance = 11, ObjectClass = 12,
			ObjectInfo = 13, NewArray = 14, GetArray = 15, SetArray = 16, ProxyOf = 17, Box = 18, Unbox = 19,
			CallbackReturn = 20, CallbackThrow = 21, Subclass = 22;
		const int Ok = 0, Thrown = 1, Callback = 2;

		static readonly object start_lock = new object ();
		static Process? process;
		static int port;
		[ThreadStatic] static JniRuntime? current;

		static readonly Dictionary<long, int> param_counts = new Dictionary<long, int> ();
		static readonly Dictionary<long, WeakReference<IJavaObject>> peers = new Dictionary<long, WeakReference<IJavaObject>> ();
		static readonly List<IJavaObject> pinned = new List<IJavaObject> ();
		static readonly Dictionary<string, List<Type>> types = new Dictionary<string, List<Type>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly Dictionary<string, Delegate> handlers = new Dictionary<string, Delegate> ();
		static readonly Dictionary<Type, IntPtr> peer_classes = new Dictionary<Type, IntPtr> ();

		readonly Stream stream;

		JniRuntime (Stream stream)
		{
			this.stream = stream;
		}

		internal static JniRuntime Current => current ??= Open ();

		static JniRuntime Open ()
		{
			lock (start_lock) {
				if (process == null)
					Start ();
				var socket = new Socket (AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp) { NoDelay = true };
				socket.Connect (new IPEndPoint (IPAddress.Loopback, port));
				return new JniRuntime (new BufferedStream (new NetworkStream (socket, true)));
			}
		}

		static void Start ()
		{
			var jars = Directory.GetFiles (AppContext.BaseDirectory, "*.jar");
			var info = new ProcessStartInfo ("java") {
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				UseShellExecute = false,
			};
			info.ArgumentList.Add ("-cp");
			info.ArgumentList.Add (string.Join (Path.PathSeparator, jars));
			info.ArgumentList.Add ("mono.android.Bridge");
			var p = Process.Start (info) ?? throw new InvalidOperationException ("java did not start");
			port = int.Parse (p.StandardOutput.ReadLine () ?? throw new InvalidOperationException ("the JVM ended at start"));
			AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { p.Kill (); } catch (InvalidOperationException) { } };
			process = p;
		}

		// Writing a request.
		internal JniRuntime Op (int op) { stream.WriteByte ((byte) op); return this; }
		internal JniRuntime Byte (int value) { stream.WriteByte ((byte) value); return this; }
		internal JniRuntime Bool (bool value) => Byte (value ? 1 : 0);
		internal JniRuntime Int (int value) { Span<byte> b = stackalloc byte [4]; BinaryPrimitives.WriteInt32BigEndian (b, value); stream.Write (b); return this; }
		internal JniRuntime Long (long value) { Span<byte> b = stackalloc byte [8]; BinaryPrimitives.WriteInt64BigEndian (b, value); stream.Write (b); return this; }
		internal JniRuntime Handle (IntPtr value) => Long ((long) value);

		internal JniRuntime String (string? value)
		{
			if (value == null)
				return Int (-1);
			var bytes = Encoding.UTF8.GetBytes (value);
			Int (bytes.Length);
			stream.Write (bytes);
			return this;
		}

		// Reading the answer.
		internal int ReadByte () => stream.ReadByte () is int b && b >= 0 ? b : throw new EndOfStreamException ("the JVM has gone");
		internal int ReadInt () { Span<byte> b = stackalloc byte [4]; stream.ReadExactly (b); return BinaryPrimitives.ReadInt32BigEndian (b); }
		internal long ReadLong () { Span<byte> b = stackalloc byte [8]; stream.ReadExactly (b); return BinaryPrimitives.ReadInt64BigEndian (b); }
		internal IntPtr ReadHandle () => (IntPtr) ReadLong ();

		internal string? ReadString ()
		{
			int n = ReadInt ();
			if (n < 0)
				return null;
			var bytes = new byte [n];
			stream.ReadExactly (bytes);
			return Encoding.UTF8.GetString (bytes);
		}

		/// <summary>Sends the request and waits for its answer, serving Java's calls back meanwhile.</summary>
		internal JniRuntime Send ()
		{
			stream.Flush ();
			while (true) {
				switch (ReadByte ()) {
				case Ok:
					return this;
				case Thrown:
					throw (Exception) Java.Lang.Object.GetObject<Java.Lang.Throwable> (ReadHandle (), JniHandleOwnership.TransferLocalRef)!;
				case Callback:
					Dispatch ();
					break;
				default:
					throw new InvalidDataException ("the JVM answered out of turn");
				}
			}
		}

		/// <summary>A value as the Java side sends it: its kind and 64 raw bits.</summary>
		internal (char kind, long raw) ReadValue () => ((char) ReadByte (), ReadLong ());

		internal static void SetParamCount (IntPtr method, int count)
		{
			lock (param_counts)
				param_counts [(long) method] = count;
		}

		internal static int ParamCount (IntPtr method)
		{
			lock (param_counts)
				return param_counts.TryGetValue ((long) method, out int n) ? n : 0;
		}

		// Peers: the managed objects that stand for Java objects, found by the Java object's identity.
		internal static long Identity (IntPtr handle, out List<string> chain)
		{
			var rt = Current.Op (ObjectInfo).Handle (handle).Send ();
			long identity = rt.ReadLong ();
			int n = rt.ReadInt ();
			chain = new List<string> (n);
			for (int i = 0; i < n; i++)
				chain.Add (rt.ReadString ()!);
			return identity;
		}

		internal static void Register (IJavaObject peer, bool pin)
		{
			long identity = Identity (peer.Handle, out var chain);
			// Mono.Android lets a peer go once neither runtime refers to it, but this stub never
			// empties pinned, so a pinned peer lives as long as the process.
			lock (peers) {
				peers [identity] = new WeakReference<IJavaObject> (peer);
				// A made subclass's calls need this object for as long as Java holds the peer.
				if (pin || chain [0].StartsWith ("mono/android/", StringComparison.Ordinal))
					pinned.Add (peer);
			}
		}

		internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			long identity = Identity (handle, out var chain);
			lock (peers) {
				if (peers.TryGetValue (identity, out var weak) && weak.TryGetTarget (out var peer) && type.IsInstanceOfType (peer)) {
					if (transfer != JniHandleOwnership.DoNotTransfer)
						JNIEnv.DeleteLocalRef (handle);
					return peer;
				}
			}
			var wrapper = WrapperType (chain, type);
			return Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		/// <summary>The most derived managed type bound to the Java class or one of its supertypes.</summary>
		static Type WrapperType (List<string> chain, Type wanted)
		{
			// Mono.Android finds the managed type in a type map made at build time, but this stub
			// scans each loaded assembly's [Register] types the first time a lookup needs them.
			lock (types) {
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
					if (scanned.Add (assembly))
						Scan (assembly);
				foreach (var name in chain)
					if (types.TryGetValue (name, out var candidates))
						foreach (var candidate in candidates.Select (Concrete))
							if (candidate != null && wanted.IsAssignableFrom (candidate))
								return candidate;
			}
			return Concrete (wanted) ?? throw new InvalidCastException ($"No managed type stands for {chain [0]} as {wanted}");
		}

		static void Scan (Assembly assembly)
		{
			Type? [] all;
			try {
				all = assembly.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				all = e.Types;
			}
			foreach (var t in all) {
				var register = t?.GetCustomAttribute<RegisterAttribute> (false);
				if (t == null || register == null || t.IsGenericTypeDefinition || !typeof (IJavaObject).IsAssignableFrom (t))
					continue;
				if (!types.TryGetValue (register.Name, out var list))
					types [register.Name] = list = new List<Type> ();
				list.Add (t);
			}
		}

		/// <summary>The type itself, or for an interface or abstract class its Invoker.</summary>
		static Type? Concrete (Type type)
		{
			if (type.IsInterface) {
				var connector = type.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				return string.IsNullOrEmpty (connector) ? null : type.Assembly.GetType (connector);
			}
			if (type.IsAbstract)
				return type.Assembly.GetType (type.FullName + "Invoker");
			return type;
		}

		/// <summary>A managed object's proxy: a Java object with the bound interfaces that its type implements.</summary>
		internal static IntPtr NewProxy (Type type)
		{
			var names = type.GetInterfaces ()
				.Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name)
				.Where (n => n != null).ToList ();
			if (names.Count == 0)
				return IntPtr.Zero;
			var rt = Current.Op (ProxyOf).Int (names.Count);
			foreach (var n in names)
				rt.String (n);
			return (IntPtr) rt.Send ().ReadValue ().raw;
		}

		/// <summary>
		/// The Java class of a managed subclass's peer: the nearest bound class, or, when the type
		/// overrides registered members of it, a subclass of that class made once for the type.
		/// </summary>
		internal static IntPtr PeerClass (Type type)
		{
			// Mono.Android generates the Java classes of managed subclasses at build time, but
			// here the JVM makes one at run time, and only when the type overrides a registered
			// member that has a connector.
			lock (peer_classes) {
				if (peer_classes.TryGetValue (type, out var jclass))
					return jclass;
				var bound = type;
				while (bound.GetCustomAttribute<RegisterAttribute> (false) == null)
					bound = bound.BaseType!;
				var overrides = new List<RegisterAttribute> ();
				for (var t = type; t != bound; t = t.BaseType!)
					foreach (var method in t.GetMethods (BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
						if (method.GetBaseDefinition ().DeclaringType != t && Registered (method)?.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r
								&& !string.IsNullOrEmpty (r.Connector) && !overrides.Any (o => o.Name == r.Name && o.Signature == r.Signature))
							overrides.Add (r);
				var name = bound.GetCustomAttribute<RegisterAttribute> (false)!.Name;
				if (overrides.Count == 0) {
					jclass = JNIEnv.FindClass (name);
				} else {
					var rt = Current.Op (Subclass).String (string.Concat (type.FullName!.Select (c => char.IsAsciiLetterOrDigit (c) ? c : '_')))
						.String (name).Int (overrides.Count);
					foreach (var r in overrides)
						rt.String (r.Name).String (r.Signature);
					jclass = (IntPtr) rt.Send ().ReadValue ().raw;
				}
				return peer_classes [type] = jclass;
			}
		}

		/// <summary>The method, or the declaration that it overrides, whichever carries [Register].</summary>
		static MethodInfo? Registered (MethodInfo method)
		{
			if (method.GetCustomAttribute<RegisterAttribute> (false) != null)
				return method;
			var declared = method.GetBaseDefinition ();
			return declared.GetCustomAttribute<RegisterAttribute> (false) != null ? declared : null;
		}

		/// <summary>Serves a call that Java made on a managed object's proxy or made subclass.</summary>
		void Dispatch ()
		{
			IntPtr self = ReadHandle ();
			string name = ReadString ()!, signature = ReadString ()!;
			var args = new (char kind, long raw) [ReadInt ()];
			for (int i = 0; i < args.Length; i++)
				args [i] = ReadValue ();
			long result = 0;
			Exception? error = null;
			try {
				var target = (IJavaObject) GetObject (self, JniHandleOwnership.DoNotTransfer, typeof (IJavaObject))!;
				var handler = Handler (target.GetType (), name, signature);
				var parameters = handler.Method.GetParameters ();
				var values = new object? [parameters.Length];
				// Connector callbacks take the JNIEnv pointer first and the Java object second,
				// and Mono.Android passes the thread's real JNIEnv there, but this stub always
				// passes zero.
				values [0] = IntPtr.Zero;
				values [1] = self;
				for (int i = 2; i < values.Length; i++)
					values [i] = FromRaw (args [i - 2].raw, parameters [i].ParameterType);
				result = ToRaw (handler.DynamicInvoke (values));
			} catch (TargetInvocationException e) {
				error = e.InnerException ?? e;
			} catch (Exception e) {
				error = e;
			}
			if (error == null)
				Op (CallbackReturn).Long (result);
			else
				Op (CallbackThrow).Handle ((error as IJavaObject)?.Handle ?? IntPtr.Zero).String (error.ToString ());
			stream.Flush ();
		}

		static Delegate Handler (Type type, string name, string signature)
		{
			string key = type.FullName + "|" + name + signature;
			lock (handlers) {
				if (handlers.TryGetValue (key, out var found))
					return found;
			}
			var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			foreach (var t in type.GetInterfaces ().Concat (new [] { type })) {
				foreach (var method in t.GetMethods (flags)) {
					var declared = Registered (method);
					var register = declared?.GetCustomAttribute<RegisterAttribute> (false);
					if (register == null || register.Name != name || register.Signature != signature || string.IsNullOrEmpty (register.Connector))
						continue;
					var parts = register.Connector.Split (':', 2);
					var owner = parts.Length > 1 ? Type.GetType (parts [1], true)! : declared!.DeclaringType!;
					var getter = owner.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
						?? throw new MissingMethodException (owner.FullName, parts [0]);
					var handler = (Delegate) getter.Invoke (null, null)!;
					lock (handlers)
						handlers [key] = handler;
					return handler;
				}
			}
			throw new MissingMethodException (type.FullName, name + signature);
		}

		internal static object? FromRaw (long raw, Type type)
		{
			if (type == typeof (bool)) return raw != 0;
			if (type == typeof (sbyte)) return (sbyte) raw;
			if (type == typeof (char)) return (char) raw;
			if (type == typeof (short)) return (short) raw;
			if (type == typeof (int)) return (int) raw;
			if (type == typeof (long)) return raw;
			if (type == typeof (float)) return BitConverter.Int32BitsToSingle ((int) raw);
			if (type == typeof (double)) return BitConverter.Int64BitsToDouble (raw);
			return (IntPtr) raw;
		}

		internal static long ToRaw (object? value) => value switch {
			null => 0,
			bool b => b ? 1 : 0,
			char c => c,
			float f => BitConverter.SingleToInt32Bits (f),
			double d => BitConverter.DoubleToInt64Bits (d),
			IntPtr p => (long) p,
			_ => Convert.ToInt64 (value),
		};
	}
}
