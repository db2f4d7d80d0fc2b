// Stand-in for Microsoft.JScript (the JScript .NET engine of .NET Framework on Windows), which
// Mono lacks. It keeps engines, their scopes and imported namespaces so the program runs; it
// evaluates no script. Only the members that the program calls are here.
using System;
using System.Collections.Generic;
using Microsoft.JScript.Vsa;

namespace Microsoft.JScript {
	public class GlobalScope {
		public VsaEngine engine;
		public GlobalScope(GlobalScope parent, VsaEngine engine) {
			this.engine = engine;
		}
	}

	public interface INeedEngine {
		VsaEngine GetEngine();
		void SetEngine(VsaEngine engine);
	}

	public sealed class Import {
		public static void JScriptImport(String name, VsaEngine engine) {
			engine.namespaces.Add(name);
		}
	}
}

namespace Microsoft.JScript.Vsa {
	public class VsaEngine {
		internal readonly List<String> namespaces = new List<String>();
		private readonly String[] assemblyNames;
		private readonly Stack<GlobalScope> scopes = new Stack<GlobalScope>();

		private VsaEngine(String[] assemblyNames) {
			this.assemblyNames = assemblyNames;
		}
		public static VsaEngine CreateEngine() {
			return new VsaEngine(new String[0]);
		}
		public static GlobalScope CreateEngineAndGetGlobalScope(bool fast, String[] assemblyNames) {
			VsaEngine engine = new VsaEngine(assemblyNames);
			GlobalScope scope = new GlobalScope(null, engine);
			engine.scopes.Push(scope);
			return scope;
		}
		public void PushScriptObject(GlobalScope scope) {
			this.scopes.Push(scope);
		}
		public GlobalScope PopScriptObject() {
			return this.scopes.Pop();
		}
	}
}
