/*
 * Exposes typed, user-scoped values (window positions, sizes, maximized flags, split container
 * states and one integer for FormImportDanych) through a single shared instance, Settings.Default.
 * Each property reads and writes the base class's string-keyed store under its own property name.
 * A value the user has not yet saved falls back to the text in its DefaultSettingValueAttribute,
 * which is converted to the property's type. Values can be read and written in any order, but
 * changes persist only when Save() is called on the instance.
 */
namespace BeltaNix.FinanseDomowe2.Properties {
    
    
    /// <summary>
    ///   Window placements the program remembers between runs (user-scoped settings, saved by Save()
    ///   in the user's configuration file).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Created once, when the class is first used; Synchronized makes property access on this
        /// shared instance thread-safe, and its result is cast back to Settings.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Every caller gets this same instance, so a value set in one place is seen everywhere and
        /// is written out together with all the others by a single Save().
        /// </summary>
        public static Settings Default {
            get {
                // Never null, because the static field is assigned before any code can reach this
                // getter.
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// The default text "0, 0" is turned into a Point by its type converter, giving X = 0, Y =
        /// 0, the origin of screen coordinates.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point FormAnalizy_Location {
            get {
                // The string key must equal the property name exactly; the base class finds
                // settings by property name, and a mismatched key throws
                // SettingsPropertyNotFoundException.
                return ((global::System.Drawing.Point)(this["FormAnalizy_Location"]));
            }
            set {
                // Assigning changes only the in-memory value and raises the base class's change
                // events; nothing reaches the configuration file until Save().
                this["FormAnalizy_Location"] = value;
            }
        }
        
        /// <summary>
        /// "850, 482" becomes Width 850, Height 482, which differs from the 800 by 600 default used
        /// by the sheet and single-debt and single-savings windows.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("850, 482")]
        public global::System.Drawing.Size FormAnalizy_Size {
            get {
                // The unboxing cast needs the stored object to be a Size; that holds because the
                // base class converts stored and default text to the property's declared type.
                return ((global::System.Drawing.Size)(this["FormAnalizy_Size"]));
            }
            set {
                this["FormAnalizy_Size"] = value;
            }
        }
        
        /// <summary>
        /// "False" parses to false, so this flag reads false until true is assigned, and it stays
        /// true in later runs only if Save() follows.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FormAnalizy_Maximized {
            get {
                // Reads whatever was last assigned in this run, or the saved or default value if
                // nothing was assigned.
                return ((bool)(this["FormAnalizy_Maximized"]));
            }
            set {
                this["FormAnalizy_Maximized"] = value;
            }
        }
        
        /// <summary>
        /// The FormEdycjaPrzychodowArkusz and FormEdycjaWydatkowArkusz groups mirror each other: a
        /// Point defaulting to 0, 0, a Size defaulting to 800, 600 and a bool defaulting to false,
        /// each under its own key so the two windows keep separate values.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point FormEdycjaPrzychodowArkusz_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormEdycjaPrzychodowArkusz_Location"]));
            }
            set {
                this["FormEdycjaPrzychodowArkusz_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800, 600")]
        public global::System.Drawing.Size FormEdycjaPrzychodowArkusz_Size {
            get {
                return ((global::System.Drawing.Size)(this["FormEdycjaPrzychodowArkusz_Size"]));
            }
            set {
                this["FormEdycjaPrzychodowArkusz_Size"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FormEdycjaPrzychodowArkusz_Maximized {
            get {
                return ((bool)(this["FormEdycjaPrzychodowArkusz_Maximized"]));
            }
            set {
                this["FormEdycjaPrzychodowArkusz_Maximized"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point FormEdycjaWydatkowArkusz_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormEdycjaWydatkowArkusz_Location"]));
            }
            set {
                this["FormEdycjaWydatkowArkusz_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800, 600")]
        public global::System.Drawing.Size FormEdycjaWydatkowArkusz_Size {
            get {
                return ((global::System.Drawing.Size)(this["FormEdycjaWydatkowArkusz_Size"]));
            }
            set {
                this["FormEdycjaWydatkowArkusz_Size"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FormEdycjaWydatkowArkusz_Maximized {
            get {
                return ((bool)(this["FormEdycjaWydatkowArkusz_Maximized"]));
            }
            set {
                this["FormEdycjaWydatkowArkusz_Maximized"] = value;
            }
        }
        
        /// <summary>
        /// A plain int with default 0; nothing here limits its range, so any int can be stored and
        /// read back unchanged.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FormImportDanych_OstatnioUzytyBank {
            get {
                // The cast to int works because the "0" default and any saved text are converted
                // to int by the base class before this getter sees them.
                return ((int)(this["FormImportDanych_OstatnioUzytyBank"]));
            }
            set {
                this["FormImportDanych_OstatnioUzytyBank"] = value;
            }
        }
        
        /// <summary>
        /// FormMojeAnalizy keeps only a location and a size; no maximized flag exists for it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point FormMojeAnalizy_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormMojeAnalizy_Location"]));
            }
            set {
                this["FormMojeAnalizy_Location"] = value;
            }
        }
        
        /// <summary>
        /// "700, 355" becomes Width 700, Height 355.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("700, 355")]
        public global::System.Drawing.Size FormMojeAnalizy_Size {
            get {
                return ((global::System.Drawing.Size)(this["FormMojeAnalizy_Size"]));
            }
            set {
                this["FormMojeAnalizy_Size"] = value;
            }
        }
        
        /// <summary>
        /// FormPokazPrzychody and FormPokazWydatki also keep only location and size, each with a
        /// default Size of 700 by 500.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point FormPokazPrzychody_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormPokazPrzychody_Location"]));
            }
            set {
                this["FormPokazPrzychody_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("700, 500")]
        public global::System.Drawing.Size FormPokazPrzychody_Size {
            get {
                return ((global::System.Drawing.Size)(this["FormPokazPrzychody_Size"]));
            }
            set {
                this["FormPokazPrzychody_Size"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point FormPokazWydatki_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormPokazWydatki_Location"]));
            }
            set {
                this["FormPokazWydatki_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("700, 500")]
        public global::System.Drawing.Size FormPokazWydatki_Size {
            get {
                return ((global::System.Drawing.Size)(this["FormPokazWydatki_Size"]));
            }
            set {
                this["FormPokazWydatki_Size"] = value;
            }
        }
        
        /// <summary>
        /// FormStanyJednegoDlugu and FormStanyJednejOszczednosci each keep five values: location,
        /// size (default 800, 600), a maximized flag, and the collapsed flag and position of a
        /// split container.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point FormStanyJednegoDlugu_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormStanyJednegoDlugu_Location"]));
            }
            set {
                this["FormStanyJednegoDlugu_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800, 600")]
        public global::System.Drawing.Size FormStanyJednegoDlugu_Size {
            get {
                return ((global::System.Drawing.Size)(this["FormStanyJednegoDlugu_Size"]));
            }
            set {
                this["FormStanyJednegoDlugu_Size"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FormStanyJednegoDlugu_Maximized {
            get {
                return ((bool)(this["FormStanyJednegoDlugu_Maximized"]));
            }
            set {
                this["FormStanyJednegoDlugu_Maximized"] = value;
            }
        }
        
        /// <summary>
        /// Collapsed and position are separate keys, so a stored position keeps its value whether
        /// or not this flag is true.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FormStanyJednegoDlugu_SplitContainerControl_Collapsed {
            get {
                return ((bool)(this["FormStanyJednegoDlugu_SplitContainerControl_Collapsed"]));
            }
            set {
                this["FormStanyJednegoDlugu_SplitContainerControl_Collapsed"] = value;
            }
        }
        
        /// <summary>
        /// "200" parses to the int 200; no lower or upper bound is enforced here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int FormStanyJednegoDlugu_SplitContainerControl_Position {
            get {
                // Returns the int exactly as stored, so a value saved beyond the current window's
                // bounds comes back unchanged.
                return ((int)(this["FormStanyJednegoDlugu_SplitContainerControl_Position"]));
            }
            set {
                this["FormStanyJednegoDlugu_SplitContainerControl_Position"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point FormStanyJednejOszczednosci_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormStanyJednejOszczednosci_Location"]));
            }
            set {
                this["FormStanyJednejOszczednosci_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800, 600")]
        public global::System.Drawing.Size FormStanyJednejOszczednosci_Size {
            get {
                return ((global::System.Drawing.Size)(this["FormStanyJednejOszczednosci_Size"]));
            }
            set {
                this["FormStanyJednejOszczednosci_Size"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FormStanyJednejOszczednosci_Maximized {
            get {
                return ((bool)(this["FormStanyJednejOszczednosci_Maximized"]));
            }
            set {
                this["FormStanyJednejOszczednosci_Maximized"] = value;
            }
        }
        
        /// <summary>
        /// Same pair of split container keys as for FormStanyJednegoDlugu, stored under separate
        /// names so the two windows do not share a splitter state.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FormStanyJednejOszczednosci_SplitContainerControl_Collapsed {
            get {
                return ((bool)(this["FormStanyJednejOszczednosci_SplitContainerControl_Collapsed"]));
            }
            set {
                this["FormStanyJednejOszczednosci_SplitContainerControl_Collapsed"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int FormStanyJednejOszczednosci_SplitContainerControl_Position {
            get {
                return ((int)(this["FormStanyJednejOszczednosci_SplitContainerControl_Position"]));
            }
            set {
                // Written only to memory; the position survives a restart only if Save() runs
                // after this assignment.
                this["FormStanyJednejOszczednosci_SplitContainerControl_Position"] = value;
            }
        }
        
        /// <summary>
        /// FormSynchronizacja keeps location and size only, with the largest default size here,
        /// 1118 by 638.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point FormSynchronizacja_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormSynchronizacja_Location"]));
            }
            set {
                this["FormSynchronizacja_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1118, 638")]
        public global::System.Drawing.Size FormSynchronizacja_Size {
            get {
                // Like every getter here, this returns the live in-memory value, which the base
                // class's Reload() or Reset() replace with the saved or default value.
                return ((global::System.Drawing.Size)(this["FormSynchronizacja_Size"]));
            }
            set {
                this["FormSynchronizacja_Size"] = value;
            }
        }
    }
}
