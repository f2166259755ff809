/*
 * Holds the create and dispose helpers for the web-service group named in its attribute, which
 * targets SoapHttpClientProtocol. Create__Instance__ returns the given instance, or a new one
 * built with the parameterless constructor when it is null. Dispose__Instance__ only resets the
 * reference to default and calls no cleanup on the object. The class declares no properties of its
 * own, so it supplies only these helpers and the identity overrides.
 */
namespace syriactranscription.My
{
    using System.Runtime.CompilerServices;

    internal sealed partial class MyProject
    {
        [global::Microsoft.VisualBasic.MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", ""),
         global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class MyWebServices
        {
            [global::System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(T instance)
                where T : new()
            {
                // Unlike the form helper, there is no disposed check or recursion guard; only null
                // triggers construction.
                if (instance == null)
                    return new T();
                else
                    return instance;
            }

            [global::System.Diagnostics.DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance)
            {
                // Setting the ref to default means the next Create__Instance__ call with that
                // field builds a new object.
                instance = default(T);
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public MyWebServices()
            {
            }

#pragma warning disable 0809
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override bool Equals(object o)
            {
                return base.Equals(RuntimeHelpers.GetObjectValue(o));
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            internal new global::System.Type GetType()
            {
                return typeof(MyWebServices);
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override string ToString()
            {
                return base.ToString();
            }
#pragma warning restore 0809
        }
    }
}
