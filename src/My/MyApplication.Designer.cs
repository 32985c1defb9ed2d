namespace VB2010_MPC_Monitor.My;

[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.4.0.0")]
internal partial class MyApplication
{
}
