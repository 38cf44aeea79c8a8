using System.Reflection;
using System.Runtime.CompilerServices;

namespace Torrevio.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Torrevio.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap Add1 {
            get {
                object obj = ResourceManager.GetObject("Add1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddApp2 {
            get {
                object obj = ResourceManager.GetObject("AddApp2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddGre3 {
            get {
                object obj = ResourceManager.GetObject("AddGre3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddToF4 {
            get {
                object obj = ResourceManager.GetObject("AddToF4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Appoin5 {
            get {
                object obj = ResourceManager.GetObject("Appoin5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Appoin6 {
            get {
                object obj = ResourceManager.GetObject("Appoin6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AudioC7 {
            get {
                object obj = ResourceManager.GetObject("AudioC7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AudioD8 {
            get {
                object obj = ResourceManager.GetObject("AudioD8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Backup9 {
            get {
                object obj = ResourceManager.GetObject("Backup9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Bandwi10 {
            get {
                object obj = ResourceManager.GetObject("Bandwi10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BlueBa11 {
            get {
                object obj = ResourceManager.GetObject("BlueBa11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cancel12 {
            get {
                object obj = ResourceManager.GetObject("Cancel12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CD13 {
            get {
                object obj = ResourceManager.GetObject("CD13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ClearG14 {
            get {
                object obj = ResourceManager.GetObject("ClearG14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cohere15 {
            get {
                object obj = ResourceManager.GetObject("Cohere15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Deskto16 {
            get {
                object obj = ResourceManager.GetObject("Deskto16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Discus17 {
            get {
                object obj = ResourceManager.GetObject("Discus17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Docume18 {
            get {
                object obj = ResourceManager.GetObject("Docume18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document_save {
            get {
                object obj = ResourceManager.GetObject("document_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Donate19 {
            get {
                object obj = ResourceManager.GetObject("Donate19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EjectB20 {
            get {
                object obj = ResourceManager.GetObject("EjectB20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Export21 {
            get {
                object obj = ResourceManager.GetObject("Export21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Export22 {
            get {
                object obj = ResourceManager.GetObject("Export22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Export23 {
            get {
                object obj = ResourceManager.GetObject("Export23", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Export24 {
            get {
                object obj = ResourceManager.GetObject("Export24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Favori25 {
            get {
                object obj = ResourceManager.GetObject("Favori25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Forwar26 {
            get {
                object obj = ResourceManager.GetObject("Forwar26", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Fullsc27 {
            get {
                object obj = ResourceManager.GetObject("Fullsc27", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Gear28 {
            get {
                object obj = ResourceManager.GetObject("Gear28", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GearAl29 {
            get {
                object obj = ResourceManager.GetObject("GearAl29", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GetDoc30 {
            get {
                object obj = ResourceManager.GetObject("GetDoc30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GetInf31 {
            get {
                object obj = ResourceManager.GetObject("GetInf31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GetInf32 {
            get {
                object obj = ResourceManager.GetObject("GetInf32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GetMai33 {
            get {
                object obj = ResourceManager.GetObject("GetMai33", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GreenB34 {
            get {
                object obj = ResourceManager.GetObject("GreenB34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GreyBa35 {
            get {
                object obj = ResourceManager.GetObject("GreyBa35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpBl36 {
            get {
                object obj = ResourceManager.GetObject("HelpBl36", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpPu37 {
            get {
                object obj = ResourceManager.GetObject("HelpPu37", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Histor38 {
            get {
                object obj = ResourceManager.GetObject("Histor38", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iChat39 {
            get {
                object obj = ResourceManager.GetObject("iChat39", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iChatA40 {
            get {
                object obj = ResourceManager.GetObject("iChatA40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Import41 {
            get {
                object obj = ResourceManager.GetObject("Import41", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Import42 {
            get {
                object obj = ResourceManager.GetObject("Import42", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Import43 {
            get {
                object obj = ResourceManager.GetObject("Import43", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Import44 {
            get {
                object obj = ResourceManager.GetObject("Import44", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Intern45 {
            get {
                object obj = ResourceManager.GetObject("Intern45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Mail46 {
            get {
                object obj = ResourceManager.GetObject("Mail46", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Menu47 {
            get {
                object obj = ResourceManager.GetObject("Menu47", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MenuIt48 {
            get {
                object obj = ResourceManager.GetObject("MenuIt48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MinusG49 {
            get {
                object obj = ResourceManager.GetObject("MinusG49", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MinusR50 {
            get {
                object obj = ResourceManager.GetObject("MinusR50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MovieC51 {
            get {
                object obj = ResourceManager.GetObject("MovieC51", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MovieD52 {
            get {
                object obj = ResourceManager.GetObject("MovieD52", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MrBomb53 {
            get {
                object obj = ResourceManager.GetObject("MrBomb53", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Networ54 {
            get {
                object obj = ResourceManager.GetObject("Networ54", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NewDoc55 {
            get {
                object obj = ResourceManager.GetObject("NewDoc55", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NewMai56 {
            get {
                object obj = ResourceManager.GetObject("NewMai56", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Orange57 {
            get {
                object obj = ResourceManager.GetObject("Orange57", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pause58 {
            get {
                object obj = ResourceManager.GetObject("Pause58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PauseA59 {
            get {
                object obj = ResourceManager.GetObject("PauseA59", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PauseB60 {
            get {
                object obj = ResourceManager.GetObject("PauseB60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PauseG61 {
            get {
                object obj = ResourceManager.GetObject("PauseG61", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pictur62 {
            get {
                object obj = ResourceManager.GetObject("Pictur62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pictur63 {
            get {
                object obj = ResourceManager.GetObject("Pictur63", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Play64 {
            get {
                object obj = ResourceManager.GetObject("Play64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PlayAl65 {
            get {
                object obj = ResourceManager.GetObject("PlayAl65", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PlayBl66 {
            get {
                object obj = ResourceManager.GetObject("PlayBl66", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PlayGr67 {
            get {
                object obj = ResourceManager.GetObject("PlayGr67", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Plugin68 {
            get {
                object obj = ResourceManager.GetObject("Plugin68", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Purple69 {
            get {
                object obj = ResourceManager.GetObject("Purple69", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Record70 {
            get {
                object obj = ResourceManager.GetObject("Record70", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Record71 {
            get {
                object obj = ResourceManager.GetObject("Record71", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RedBal72 {
            get {
                object obj = ResourceManager.GetObject("RedBal72", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Remove73 {
            get {
                object obj = ResourceManager.GetObject("Remove73", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Remove74 {
            get {
                object obj = ResourceManager.GetObject("Remove74", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Remove75 {
            get {
                object obj = ResourceManager.GetObject("Remove75", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Rename76 {
            get {
                object obj = ResourceManager.GetObject("Rename76", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Run77 {
            get {
                object obj = ResourceManager.GetObject("Run77", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SendDo78 {
            get {
                object obj = ResourceManager.GetObject("SendDo78", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SendMa79 {
            get {
                object obj = ResourceManager.GetObject("SendMa79", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Smiley80 {
            get {
                object obj = ResourceManager.GetObject("Smiley80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Smiley81 {
            get {
                object obj = ResourceManager.GetObject("Smiley81", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Smiley82 {
            get {
                object obj = ResourceManager.GetObject("Smiley82", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Smiley83 {
            get {
                object obj = ResourceManager.GetObject("Smiley83", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Smiley84 {
            get {
                object obj = ResourceManager.GetObject("Smiley84", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Smiley85 {
            get {
                object obj = ResourceManager.GetObject("Smiley85", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Smiley86 {
            get {
                object obj = ResourceManager.GetObject("Smiley86", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spotli87 {
            get {
                object obj = ResourceManager.GetObject("Spotli87", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Star88 {
            get {
                object obj = ResourceManager.GetObject("Star88", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Stop89 {
            get {
                object obj = ResourceManager.GetObject("Stop89", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StopAl90 {
            get {
                object obj = ResourceManager.GetObject("StopAl90", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StopGr91 {
            get {
                object obj = ResourceManager.GetObject("StopGr91", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StopRe92 {
            get {
                object obj = ResourceManager.GetObject("StopRe92", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Termin93 {
            get {
                object obj = ResourceManager.GetObject("Termin93", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Transf94 {
            get {
                object obj = ResourceManager.GetObject("Transf94", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Transf95 {
            get {
                object obj = ResourceManager.GetObject("Transf95", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TrashE96 {
            get {
                object obj = ResourceManager.GetObject("TrashE96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TrashF97 {
            get {
                object obj = ResourceManager.GetObject("TrashF97", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Univer98 {
            get {
                object obj = ResourceManager.GetObject("Univer98", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Unread100 {
            get {
                object obj = ResourceManager.GetObject("Unread100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Unread99 {
            get {
                object obj = ResourceManager.GetObject("Unread99", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap User101 {
            get {
                object obj = ResourceManager.GetObject("User101", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Users102 {
            get {
                object obj = ResourceManager.GetObject("Users102", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WebBro103 {
            get {
                object obj = ResourceManager.GetObject("WebBro103", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WriteD104 {
            get {
                object obj = ResourceManager.GetObject("WriteD104", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Yellow105 {
            get {
                object obj = ResourceManager.GetObject("Yellow105", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
