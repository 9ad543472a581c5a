// Stand-in for the Android runtime's side inside the VM: the stub Mono.Android assembly starts a
// JVM in a child process and sends it every JNI call; this class carries them out by reflection.
// Each .NET thread has a connection (and so a Java thread) of its own; the first one is the main
// thread. Handles name objects in a table; 0 is null. Calls on a proxy of a managed object go back
// to .NET on the calling thread's connection and are answered before the call returns, as are
// calls on the overrides of a Java subclass that is made here, in this package, for a managed
// subclass of a bound class.
package mono.android;

import java.io.*;
import java.lang.invoke.MethodHandles;
import java.lang.invoke.MethodType;
import java.lang.reflect.*;
import java.net.*;
import java.util.*;
import java.util.concurrent.ConcurrentHashMap;
import java.util.concurrent.atomic.AtomicLong;
import javax.tools.*;

public final class Bridge implements Runnable {
	// Requests from .NET.
	static final int FIND_CLASS = 1, GET_METHOD = 2, GET_FIELD = 3, CALL = 4, GET_VALUE = 5, SET_VALUE = 6,
		NEW_STRING = 7, GET_STRING = 8, DELETE_REF = 9, NEW_REF = 10, IS_INSTANCE = 11, OBJECT_CLASS = 12,
		OBJECT_INFO = 13, NEW_ARRAY = 14, GET_ARRAY = 15, SET_ARRAY = 16, NEW_PROXY = 17, BOX = 18, UNBOX = 19,
		CALLBACK_RETURN = 20, CALLBACK_THROW = 21, SUBCLASS = 22;
	// Answers to .NET.
	static final int OK = 0, THROWN = 1, CALLBACK = 2;
	// Kinds of CALL.
	static final int VIRTUAL = 0, STATIC = 1, NEW = 2, NONVIRTUAL = 3;

	static final Map<Long, Object> refs = new ConcurrentHashMap<>();
	static final Map<Long, Member> members = new ConcurrentHashMap<>();
	static final AtomicLong nextId = new AtomicLong(1);
	static final IdentityHashMap<Object, Long> identities = new IdentityHashMap<>();
	static final ThreadLocal<Bridge> current = new ThreadLocal<>();
	static final Set<Class<?>> subclasses = ConcurrentHashMap.newKeySet();

	final DataInputStream in;
	final DataOutputStream out;
	final boolean main;

	Bridge(Socket socket, boolean main) throws IOException {
		socket.setTcpNoDelay(true);
		in = new DataInputStream(new BufferedInputStream(socket.getInputStream()));
		out = new DataOutputStream(new BufferedOutputStream(socket.getOutputStream()));
		this.main = main;
	}

	public static void main(String[] args) throws Exception {
		ServerSocket server = new ServerSocket(0, 50, InetAddress.getLoopbackAddress());
		System.out.println(server.getLocalPort());
		System.out.flush();
		Thread watch = new Thread(() -> {
			try {
				while (System.in.read() >= 0) { }
			} catch (IOException e) { }
			System.exit(0);
		});
		watch.setDaemon(true);
		watch.start();
		boolean first = true;
		while (true) {
			Thread t = new Thread(new Bridge(server.accept(), first), first ? "main" : "dotnet");
			t.setDaemon(true);
			t.start();
			first = false;
		}
	}

	public void run() {
		current.set(this);
		try {
			if (main) {
				try {
					Class.forName("android.os.Looper").getMethod("prepareMainLooper").invoke(null);
				} catch (ClassNotFoundException e) { }
			}
			while (true)
				serve(in.readByte());
		} catch (EOFException e) {
		} catch (Exception e) {
			e.printStackTrace();
		}
	}

	static long put(Object o) {
		if (o == null)
			return 0;
		long id = nextId.getAndIncrement();
		refs.put(id, o);
		return id;
	}

	static Object get(long handle) {
		return handle == 0 ? null : refs.get(handle);
	}

	static long identity(Object o) {
		synchronized (identities) {
			return identities.computeIfAbsent(o, k -> nextId.getAndIncrement());
		}
	}

	String readString() throws IOException {
		int n = in.readInt();
		if (n < 0)
			return null;
		byte[] b = new byte[n];
		in.readFully(b);
		return new String(b, "UTF-8");
	}

	void writeString(String s) throws IOException {
		if (s == null) {
			out.writeInt(-1);
			return;
		}
		byte[] b = s.getBytes("UTF-8");
		out.writeInt(b.length);
		out.write(b);
	}

	/** Serves one request; everything it answers starts with OK or THROWN. */
	void serve(int op) throws IOException {
		Object result;
		char kind = 'V';
		try {
			switch (op) {
			case FIND_CLASS: result = findClass(readString()); kind = 'L'; break;
			case GET_METHOD: { Member m = findMethod((Class<?>) get(in.readLong()), readString(), readString(), in.readBoolean());
				long id = nextId.getAndIncrement();
				members.put(id, m);
				answer(() -> { out.writeLong(id); out.writeInt(params(m).length); });
				return; }
			case GET_FIELD: { Field f = findField((Class<?>) get(in.readLong()), readString(), readString(), in.readBoolean());
				long id = nextId.getAndIncrement();
				members.put(id, f);
				answer(() -> out.writeLong(id));
				return; }
			case CALL: {
				int how = in.readByte();
				Object target = get(in.readLong());
				Member m = members.get(in.readLong());
				Class<?>[] types = params(m);
				Object[] args = new Object[types.length];
				for (int i = 0; i < args.length; i++)
					args[i] = fromRaw(types[i], in.readLong());
				try {
					if (how == NEW) {
						result = ((Constructor<?>) m).newInstance(args);
						kind = 'L';
					} else if (how == NONVIRTUAL && subclasses.contains(target.getClass())) {
						Method method = (Method) m;
						result = MethodHandles.privateLookupIn(target.getClass(), MethodHandles.lookup())
							.findSpecial(method.getDeclaringClass(), method.getName(),
								MethodType.methodType(method.getReturnType(), method.getParameterTypes()), target.getClass())
							.bindTo(target).invokeWithArguments(args);
						kind = descriptor(method.getReturnType()).charAt(0);
					} else {
						Method method = (Method) m;
						result = method.invoke(how == STATIC ? null : target, args);
						kind = descriptor(method.getReturnType()).charAt(0);
					}
				} catch (InvocationTargetException e) {
					throw e.getCause();
				}
				break; }
			case GET_VALUE: { Object target = get(in.readLong());
				Field f = (Field) members.get(in.readLong());
				result = f.get(Modifier.isStatic(f.getModifiers()) ? null : target);
				kind = descriptor(f.getType()).charAt(0);
				break; }
			case SET_VALUE: { Object target = get(in.readLong());
				Field f = (Field) members.get(in.readLong());
				f.set(Modifier.isStatic(f.getModifiers()) ? null : target, fromRaw(f.getType(), in.readLong()));
				result = null;
				break; }
			case NEW_STRING: result = readString(); kind = 'L'; break;
			case GET_STRING: { Object o = get(in.readLong());
				String s = o == null ? null : o.toString();
				answer(() -> writeString(s));
				return; }
			case DELETE_REF: refs.remove(in.readLong()); result = null; break;
			case NEW_REF: result = get(in.readLong()); kind = 'L'; break;
			case IS_INSTANCE: { Object o = get(in.readLong());
				result = ((Class<?>) get(in.readLong())).isInstance(o);
				kind = 'Z';
				break; }
			case OBJECT_CLASS: result = get(in.readLong()).getClass(); kind = 'L'; break;
			case OBJECT_INFO: { Object o = get(in.readLong());
				List<String> names = new ArrayList<>();
				for (Class<?> c = o.getClass(); c != null; c = c.getSuperclass())
					names.add(c.getName().replace('.', '/'));
				Set<Class<?>> seen = new LinkedHashSet<>();
				for (Class<?> c = o.getClass(); c != null; c = c.getSuperclass())
					interfaces(c, seen);
				for (Class<?> c : seen)
					names.add(c.getName().replace('.', '/'));
				long id = identity(o);
				answer(() -> {
					out.writeLong(id);
					out.writeInt(names.size());
					for (String n : names)
						writeString(n);
				});
				return; }
			case NEW_ARRAY: { Class<?> type = findClass(readString());
				int n = in.readInt();
				Object array = Array.newInstance(type, n);
				readElements(array);
				result = array;
				kind = 'L';
				break; }
			case GET_ARRAY: { Object array = get(in.readLong());
				answer(() -> writeElements(array));
				return; }
			case SET_ARRAY: { Object array = get(in.readLong());
				in.readInt();
				readElements(array);
				result = null;
				break; }
			case NEW_PROXY: { int n = in.readInt();
				Class<?>[] types = new Class<?>[n];
				for (int i = 0; i < n; i++)
					types[i] = findClass(readString());
				result = java.lang.reflect.Proxy.newProxyInstance(Bridge.class.getClassLoader(), types, new Peer());
				kind = 'L';
				break; }
			case SUBCLASS: { String name = readString();
				Class<?> base = findClass(readString());
				String[][] overrides = new String[in.readInt()][];
				for (int i = 0; i < overrides.length; i++)
					overrides[i] = new String[] { readString(), readString() };
				result = subclass(name, base, overrides);
				kind = 'L';
				break; }
			case BOX: { char k = (char) in.readByte();
				result = fromRaw(primitive(k), in.readLong());
				kind = 'L';
				break; }
			case UNBOX: { Object o = get(in.readLong());
				char k = o instanceof String ? 'T' : 'L';
				for (char c : "ZBCSIJFD".toCharArray())
					if (wrapper(primitive(c)).isInstance(o))
						k = c;
				out.writeByte(OK);
				out.writeByte(k);
				out.writeLong(k == 'L' || k == 'T' ? 0 : toRaw(k, o));
				out.flush();
				return; }
			default: throw new IOException("unknown request " + op);
			}
		} catch (IOException e) {
			throw e;
		} catch (Throwable t) {
			out.writeByte(THROWN);
			out.writeLong(put(t));
			out.flush();
			return;
		}
		char k = kind;
		Object r = result;
		answer(() -> writeValue(k, r));
	}

	interface Body { void write() throws IOException; }

	void answer(Body body) throws IOException {
		out.writeByte(OK);
		body.write();
		out.flush();
	}

	/** A value as its kind and 64 raw bits; an object is a new handle. */
	void writeValue(char kind, Object value) throws IOException {
		out.writeByte(kind);
		out.writeLong(toRaw(kind, value));
	}

	static long toRaw(char kind, Object v) {
		switch (kind) {
		case 'V': return 0;
		case 'Z': return (Boolean) v ? 1 : 0;
		case 'C': return (Character) v;
		case 'F': return Float.floatToIntBits((Float) v);
		case 'D': return Double.doubleToLongBits((Double) v);
		case 'B': case 'S': case 'I': case 'J': return ((Number) v).longValue();
		default: return put(v);
		}
	}

	static Object fromRaw(Class<?> type, long raw) {
		if (type == boolean.class) return raw != 0;
		if (type == byte.class) return (byte) raw;
		if (type == char.class) return (char) raw;
		if (type == short.class) return (short) raw;
		if (type == int.class) return (int) raw;
		if (type == long.class) return raw;
		if (type == float.class) return Float.intBitsToFloat((int) raw);
		if (type == double.class) return Double.longBitsToDouble(raw);
		return get(raw);
	}

	void readElements(Object array) throws IOException {
		Class<?> type = array.getClass().getComponentType();
		for (int i = 0; i < Array.getLength(array); i++)
			Array.set(array, i, type == String.class ? readString() : fromRaw(type, in.readLong()));
	}

	void writeElements(Object array) throws IOException {
		Class<?> type = array.getClass().getComponentType();
		char kind = type == String.class ? 'T' : descriptor(type).charAt(0);
		out.writeByte(kind);
		out.writeInt(Array.getLength(array));
		for (int i = 0; i < Array.getLength(array); i++) {
			if (kind == 'T')
				writeString((String) Array.get(array, i));
			else
				out.writeLong(toRaw(kind, Array.get(array, i)));
		}
	}

	static void interfaces(Class<?> c, Set<Class<?>> seen) {
		for (Class<?> i : c.getInterfaces())
			if (seen.add(i))
				interfaces(i, seen);
	}

	static Class<?> primitive(char kind) {
		switch (kind) {
		case 'Z': return boolean.class;
		case 'B': return byte.class;
		case 'C': return char.class;
		case 'S': return short.class;
		case 'I': return int.class;
		case 'J': return long.class;
		case 'F': return float.class;
		case 'D': return double.class;
		default: return void.class;
		}
	}

	static Class<?> wrapper(Class<?> p) {
		return Array.get(Array.newInstance(p, 1), 0).getClass();
	}

	static Class<?> findClass(String jni) throws ClassNotFoundException {
		if (jni.length() == 1)
			return primitive(jni.charAt(0));
		try {
			return Class.forName(jni.replace('/', '.'), true, Bridge.class.getClassLoader());
		} catch (ClassNotFoundException e) {
			throw new NoClassDefFoundError(jni);
		}
	}

	static String descriptor(Class<?> c) {
		if (c.isArray())
			return c.getName().replace('.', '/');
		if (c.isPrimitive())
			return c == void.class ? "V" : c == boolean.class ? "Z" : c == long.class ? "J"
				: String.valueOf(Character.toUpperCase(c.getName().charAt(0)));
		return "L" + c.getName().replace('.', '/') + ";";
	}

	static String descriptor(Class<?>[] params, Class<?> ret) {
		StringBuilder b = new StringBuilder("(");
		for (Class<?> p : params)
			b.append(descriptor(p));
		return b.append(')').append(descriptor(ret)).toString();
	}

	static Class<?>[] params(Member m) {
		return m instanceof Executable ? ((Executable) m).getParameterTypes() : new Class<?>[0];
	}

	/** Finds a method as JNI does: by exact name and signature, in the class, its superclasses and interfaces. */
	static Member findMethod(Class<?> c, String name, String sig, boolean isStatic) {
		if (name.equals("<init>")) {
			for (Constructor<?> k : c.getDeclaredConstructors())
				if (descriptor(k.getParameterTypes(), void.class).equals(sig))
					return accessible(k);
			throw new NoSuchMethodError(c.getName() + ".<init>" + sig);
		}
		List<Class<?>> search = new ArrayList<>();
		for (Class<?> s = c; s != null; s = s.getSuperclass())
			search.add(s);
		Set<Class<?>> seen = new LinkedHashSet<>();
		for (Class<?> s : new ArrayList<>(search))
			interfaces(s, seen);
		search.addAll(seen);
		if (c.isInterface())
			search.add(Object.class);
		for (Class<?> s : search)
			for (Method m : s.getDeclaredMethods())
				if (m.getName().equals(name) && Modifier.isStatic(m.getModifiers()) == isStatic
						&& descriptor(m.getParameterTypes(), m.getReturnType()).equals(sig))
					return accessible(m);
		throw new NoSuchMethodError(c.getName() + "." + name + sig);
	}

	static Field findField(Class<?> c, String name, String sig, boolean isStatic) {
		for (Class<?> s = c; s != null; s = s.getSuperclass())
			for (Field f : s.getDeclaredFields())
				if (f.getName().equals(name) && Modifier.isStatic(f.getModifiers()) == isStatic
						&& descriptor(f.getType()).equals(sig))
					return accessible(f);
		throw new NoSuchFieldError(c.getName() + "." + name + " " + sig);
	}

	static <T extends AccessibleObject> T accessible(T member) {
		try {
			member.setAccessible(true);
		} catch (RuntimeException e) { }
		return member;
	}

	/** The Java side of a managed object: its calls go back to .NET on the calling thread. */
	static final class Peer implements InvocationHandler {
		public Object invoke(Object proxy, Method method, Object[] args) throws Throwable {
			if (method.getDeclaringClass() == Object.class) {
				switch (method.getName()) {
				case "hashCode": return System.identityHashCode(proxy);
				case "equals": return proxy == args[0];
				default: return proxy.getClass().getName() + "@" + Integer.toHexString(System.identityHashCode(proxy));
				}
			}
			return toManaged(proxy, method, args == null ? new Object[0] : args);
		}
	}

	static Object toManaged(Object self, Method method, Object[] args) throws Throwable {
		Bridge bridge = current.get();
		if (bridge == null)
			throw new IllegalStateException("no .NET thread behind " + Thread.currentThread().getName());
		return bridge.callback(self, method, args);
	}

	/** An override in a made subclass: the call goes to the managed object behind it. */
	public static Object override(Object self, String name, String signature, Object[] args) {
		try {
			return toManaged(self, (Method) findMethod(self.getClass().getSuperclass(), name, signature, false), args);
		} catch (Throwable t) {
			throw Bridge.<RuntimeException>rethrow(t);
		}
	}

	@SuppressWarnings("unchecked")
	static <T extends Throwable> T rethrow(Throwable t) throws T {
		throw (T) t;
	}

	/**
	 * A subclass of base for a managed type, as Java source compiled here: every constructor of
	 * base that a subclass can call, and an override of each named method that calls .NET.
	 */
	static Class<?> subclass(String name, Class<?> base, String[][] overrides) throws Exception {
		StringBuilder s = new StringBuilder("package mono.android;\npublic class ").append(name)
			.append(" extends ").append(base.getCanonicalName()).append(" {\n");
		for (Constructor<?> k : base.getDeclaredConstructors())
			if (!Modifier.isPrivate(k.getModifiers()))
				s.append("public ").append(name).append(parameters(k)).append(" throws Throwable { super(")
					.append(arguments(k)).append("); }\n");
		for (String[] o : overrides) {
			Method m = (Method) findMethod(base, o[0], o[1], false);
			Class<?> r = m.getReturnType();
			String call = "Bridge.override(this, \"" + o[0] + "\", \"" + o[1] + "\", new Object[] {" + arguments(m) + "})";
			s.append(Modifier.isPublic(m.getModifiers()) ? "public " : "protected ").append(r.getCanonicalName())
				.append(' ').append(o[0]).append(parameters(m)).append(" { ")
				.append(r == void.class ? "" : "return (" + (r.isPrimitive() ? wrapper(r) : r).getCanonicalName() + ") ")
				.append(call).append("; }\n");
		}
		JavaCompiler javac = ToolProvider.getSystemJavaCompiler();
		ByteArrayOutputStream bytes = new ByteArrayOutputStream();
		JavaFileManager files = new ForwardingJavaFileManager<JavaFileManager>(javac.getStandardFileManager(null, null, null)) {
			public JavaFileObject getJavaFileForOutput(Location where, String type, JavaFileObject.Kind kind, FileObject sibling) {
				return new SimpleJavaFileObject(URI.create("mem:///" + type.replace('.', '/') + kind.extension), kind) {
					public OutputStream openOutputStream() {
						return bytes;
					}
				};
			}
		};
		String source = s.append("}\n").toString();
		JavaFileObject unit = new SimpleJavaFileObject(URI.create("mem:///mono/android/" + name + ".java"), JavaFileObject.Kind.SOURCE) {
			public CharSequence getCharContent(boolean ignoreErrors) {
				return source;
			}
		};
		StringWriter errors = new StringWriter();
		List<String> options = Arrays.asList("-classpath", System.getProperty("java.class.path"), "-proc:none", "-nowarn");
		if (!javac.getTask(errors, files, null, options, null, Collections.singletonList(unit)).call())
			throw new LinkageError(errors.toString());
		Class<?> c = MethodHandles.lookup().defineClass(bytes.toByteArray());
		subclasses.add(c);
		return c;
	}

	static String parameters(Executable e) {
		StringJoiner j = new StringJoiner(", ", "(", ")");
		Class<?>[] types = e.getParameterTypes();
		for (int i = 0; i < types.length; i++)
			j.add(types[i].getCanonicalName() + " p" + i);
		return j.toString();
	}

	static String arguments(Executable e) {
		StringJoiner j = new StringJoiner(", ");
		for (int i = 0; i < e.getParameterCount(); i++)
			j.add("p" + i);
		return j.toString();
	}

	Object callback(Object self, Method method, Object[] args) throws Throwable {
		List<Long> local = new ArrayList<>();
		out.writeByte(CALLBACK);
		long handle = put(self);
		local.add(handle);
		out.writeLong(handle);
		writeString(method.getName());
		writeString(descriptor(method.getParameterTypes(), method.getReturnType()));
		Class<?>[] types = method.getParameterTypes();
		out.writeInt(types.length);
		for (int i = 0; i < types.length; i++) {
			char kind = descriptor(types[i]).charAt(0);
			long raw = toRaw(kind == '[' ? 'L' : kind, args[i]);
			if (kind == 'L' || kind == '[')
				local.add(raw);
			out.writeByte(kind);
			out.writeLong(raw);
		}
		out.flush();
		try {
			while (true) {
				int op = in.readByte();
				if (op == CALLBACK_RETURN) {
					long raw = in.readLong();
					Object value = fromRaw(method.getReturnType(), raw);
					if (!method.getReturnType().isPrimitive())
						refs.remove(raw);
					return value;
				}
				if (op == CALLBACK_THROW) {
					Throwable t = (Throwable) get(in.readLong());
					String message = readString();
					throw t != null ? t : new RuntimeException(message);
				}
				serve(op);
			}
		} finally {
			for (long h : local)
				refs.remove(h);
		}
	}
}
