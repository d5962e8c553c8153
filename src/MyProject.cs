/*
 * Provides the ReuxablesLegacy.My helpers: a holder that creates an object per context when it is
 * first asked for, a static shortcut to the application settings, and a resource manager that is
 * built on first use and has an optional culture. Callers reach settings through
 * MySettingsProperty.Settings, which returns the one MySettings.Default instance created when
 * MySettings is first initialized. Resources creates its ResourceManager on the first read of
 * ResourceManager and reuses it afterwards. ThreadSafeObjectProvider<T> creates its T only when
 * GetInstance is read, not when the provider is constructed.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ReuxablesLegacy.My
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    sealed internal class MyProject
    {
        [ComVisible(false)]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        sealed internal class ThreadSafeObjectProvider<T>
            where T : new()
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider()
                : base()
            {
                // The context store is created once for each provider and kept for the provider's
                // lifetime; because the field is readonly, GetInstance only changes the value
                // inside the store and never replaces the store itself.
                m_Context = new global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();
            }

            private readonly global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> m_Context;

            /// <summary>
            /// This is a property rather than a method: each read returns the stored T, and when
            /// the store holds null it first creates one with T's parameterless constructor, which
            /// the new() constraint guarantees.
            /// </summary>
            internal T GetInstance {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                get {
                    T Value = m_Context.Value;
                    // ReferenceEquals compiles for any T. For a value type T the boxed value is
                    // never null, so for an int T the first read returns 0 and nothing is stored.
                    if (ReferenceEquals(Value, null))
                    {
                        Value = new T();
                        // Storing the new instance means later reads in the same context return
                        // this same object instead of creating a fresh one.
                        m_Context.Value = Value;
                    }
                    return Value;
                }
            }
        }

    }
}

namespace ReuxablesLegacy.My
{
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    sealed internal class MySettingsProperty
    {
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::ReuxablesLegacy.MySettings Settings
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Returns the shared instance instead of constructing a new MySettings, so every
                // caller reads and writes the same values.
                return global::ReuxablesLegacy.MySettings.Default;
            }
        }
    }
}

namespace ReuxablesLegacy.My.Resources
{

    // Module used to strongly type access to resources.
    // HideModuleName property needed to keep IntelliSense from getting polluted
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    sealed internal class Resources
    {

        /// <summary>
        /// Null until ResourceManager is first read; from then on it holds that manager for the
        /// life of the process.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Null unless Culture is set; the Culture getter is the only code here that reads it.
        /// </summary>
        private static System.Globalization.CultureInfo resourceCulture;

        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    // The base name ReuxablesLegacy.Resources is looked up in the assembly that
                    // contains this class, so the embedded resource must keep that exact name.
                    resourceMan = new global::System.Resources.ResourceManager("ReuxablesLegacy.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return resourceCulture;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                resourceCulture = value;
            }
        }
    }
}

namespace ReuxablesLegacy
{
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    sealed internal class MySettings : global::System.Configuration.ApplicationSettingsBase
    {

        /// <summary>
        /// Built when MySettings is first initialized. Synchronized returns its result typed as
        /// SettingsBase, which is why the result is cast back to MySettings.
        /// </summary>
        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MySettings()
            : base()
        {
        }

        public static MySettings Default
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return defaultInstance;
            }
        }
    }
}
