/*
 * Declares MyComputer, a subclass of the Visual Basic Computer device object with no added
 * members, which MyProject hands out per thread through its Computer property.
 */
namespace syriactranscription.My
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0"),
     global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerHidden()]
        public MyComputer() : base()
        {
        }
    }
}
