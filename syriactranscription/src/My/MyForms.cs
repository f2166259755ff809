/*
 * Keeps one lazily created Form1 per MyForms object and guards its creation against recursion.
 * Reading Form1 passes the current field to Create__Instance__, which returns it unless it is null
 * or disposed, in which case it builds a new form. A thread-static table records which form types
 * are under construction on the current thread, so a form whose constructor reads its own default
 * instance fails instead of looping. Assigning null to Form1 disposes the form and clears the
 * field, so the next read builds a fresh one.
 */
namespace syriactranscription.My
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.CompilerServices;

    internal sealed partial class MyProject
    {
        [global::Microsoft.VisualBasic.MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms"),
         global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class MyForms
        {
            /// <summary>
            /// Backing field for Form1, null until the first read and again after the property is
            /// set to null; the getter replaces it whenever it is found disposed.
            /// </summary>
            public Form1 m_Form1;

            /// <summary>
            /// Per-thread set of form types whose construction is in progress, created on first use
            /// and keyed by type with null values.
            /// </summary>
            [global::System.ThreadStatic]
            private static global::System.Collections.Hashtable m_FormBeingCreated;

            public Form1 Form1
            {
                get
                {
                    m_Form1 = Create__Instance__(m_Form1);
                    return m_Form1;
                }

                set
                {
                    // Assigning the current instance, or null when the field is already null, does
                    // nothing; only null may replace a live form.
                    if (ReferenceEquals(value, m_Form1))
                        return;
                    if (value is object)
                        throw new global::System.ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_Form1);
                }
            }

            [global::System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(T Instance) where T : Form, new()
            {
                // A disposed form is treated like a missing one, so closing Form1 and then reading
                // it again yields a new form.
                if (Instance is null || Instance.IsDisposed)
                {
                    if (m_FormBeingCreated is object)
                    {
                        if (m_FormBeingCreated.ContainsKey(typeof(T)))
                        {
                            throw new global::System.InvalidOperationException(Utils.GetResourceString("WinForms_RecursiveFormCreate"));
                        }
                    }
                    else
                    {
                        m_FormBeingCreated = new global::System.Collections.Hashtable();
                    }

                    // The type is added before constructing, so a nested request for the same type
                    // from inside the constructor hits the check above.
                    m_FormBeingCreated.Add(typeof(T), null);
                    try
                    {
                        return new T();
                    }
                    catch (global::System.Reflection.TargetInvocationException ex) when (ex.InnerException is object)
                    {
                        throw new global::System.InvalidOperationException(Utils.GetResourceString("WinForms_SeeInnerException", ex.InnerException.Message), ex.InnerException);
                    }
                    finally
                    {
                        // Removing the type in finally lets a later attempt retry after a
                        // constructor throws.
                        m_FormBeingCreated.Remove(typeof(T));
                    }
                }

                return Instance;
            }

            [global::System.Diagnostics.DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) where T : Form
            {
                instance.Dispose();
                instance = null;
            }

            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyForms()
            {
            }

#pragma warning disable 0809
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o)
            {
                return base.Equals(RuntimeHelpers.GetObjectValue(o));
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new global::System.Type GetType()
            {
                return typeof(MyForms);
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString()
            {
                return base.ToString();
            }
#pragma warning restore 0809
        }
    }
}
