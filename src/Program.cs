/*
 * Starts a JScript engine whose global scope references five framework assemblies, wraps that
 * scope in a ScriptHost, and runs the host's application as the engine's active script object.
 */
using System;

using Microsoft.JScript;
using Microsoft.JScript.Vsa;

public class Program {
	public static void Main(string[] args) {
		GlobalScope globalScope = VsaEngine.CreateEngineAndGetGlobalScope(true, new string[]{"mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", "System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", "System.Windows.Forms, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", "System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "Accessibility, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"});
		ScriptHost host = new ScriptHost(globalScope);
		// The host stays pushed until RunApplication returns, which happens only after the window
		// closes; then it is popped.
		globalScope.engine.PushScriptObject(host);
		host.RunApplication();
		globalScope.engine.PopScriptObject();
	}
}
