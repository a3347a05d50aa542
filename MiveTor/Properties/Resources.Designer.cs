namespace MiveTor.Properties {
    
    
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
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MiveTor.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static string ADD_CONSTRAINT_V1 {
            get {
                return ResourceManager.GetString("ADD_CONSTRAINT_V1", resourceCulture);
            }
        }
        
        internal static string CONSTRAINT_V14 {
            get {
                return ResourceManager.GetString("CONSTRAINT_V14", resourceCulture);
            }
        }
        
        internal static string CONSTRAINT_V16 {
            get {
                return ResourceManager.GetString("CONSTRAINT_V16", resourceCulture);
            }
        }
        
        internal static string CONSTRAINT_V7 {
            get {
                return ResourceManager.GetString("CONSTRAINT_V7", resourceCulture);
            }
        }
        
        internal static string CREATE_FUNCTION_V1 {
            get {
                return ResourceManager.GetString("CREATE_FUNCTION_V1", resourceCulture);
            }
        }
        
        internal static string CREATE_PROCEDURE_V1 {
            get {
                return ResourceManager.GetString("CREATE_PROCEDURE_V1", resourceCulture);
            }
        }
        
        internal static string CREATE_TABLE_V1 {
            get {
                return ResourceManager.GetString("CREATE_TABLE_V1", resourceCulture);
            }
        }
        
        internal static string CREATE_TRIGGER_V1 {
            get {
                return ResourceManager.GetString("CREATE_TRIGGER_V1", resourceCulture);
            }
        }
        
        internal static string CREATE_VIEW_V1 {
            get {
                return ResourceManager.GetString("CREATE_VIEW_V1", resourceCulture);
            }
        }
        
        internal static string DATA_V10 {
            get {
                return ResourceManager.GetString("DATA_V10", resourceCulture);
            }
        }
        
        internal static string DATA_V11 {
            get {
                return ResourceManager.GetString("DATA_V11", resourceCulture);
            }
        }
        
        internal static string DATA_V12 {
            get {
                return ResourceManager.GetString("DATA_V12", resourceCulture);
            }
        }
        
        internal static string DATA_V13 {
            get {
                return ResourceManager.GetString("DATA_V13", resourceCulture);
            }
        }
        
        internal static string DATA_V14 {
            get {
                return ResourceManager.GetString("DATA_V14", resourceCulture);
            }
        }
        
        internal static string DATA_V15 {
            get {
                return ResourceManager.GetString("DATA_V15", resourceCulture);
            }
        }
        
        internal static string DATA_V16 {
            get {
                return ResourceManager.GetString("DATA_V16", resourceCulture);
            }
        }
        
        internal static string DATA_V17 {
            get {
                return ResourceManager.GetString("DATA_V17", resourceCulture);
            }
        }
        
        internal static string DATA_V18 {
            get {
                return ResourceManager.GetString("DATA_V18", resourceCulture);
            }
        }
        
        internal static string DATA_V19 {
            get {
                return ResourceManager.GetString("DATA_V19", resourceCulture);
            }
        }
        
        internal static string DATA_V2 {
            get {
                return ResourceManager.GetString("DATA_V2", resourceCulture);
            }
        }
        
        internal static string DATA_V20 {
            get {
                return ResourceManager.GetString("DATA_V20", resourceCulture);
            }
        }
        
        internal static string DATA_V21 {
            get {
                return ResourceManager.GetString("DATA_V21", resourceCulture);
            }
        }
        
        internal static string DATA_V22 {
            get {
                return ResourceManager.GetString("DATA_V22", resourceCulture);
            }
        }
        
        internal static string DATA_V23 {
            get {
                return ResourceManager.GetString("DATA_V23", resourceCulture);
            }
        }
        
        internal static string DATA_V24 {
            get {
                return ResourceManager.GetString("DATA_V24", resourceCulture);
            }
        }
        
        internal static string DATA_V25 {
            get {
                return ResourceManager.GetString("DATA_V25", resourceCulture);
            }
        }
        
        internal static string DATA_V251 {
            get {
                return ResourceManager.GetString("DATA_V251", resourceCulture);
            }
        }
        
        internal static string DATA_V26 {
            get {
                return ResourceManager.GetString("DATA_V26", resourceCulture);
            }
        }
        
        internal static string DATA_V27 {
            get {
                return ResourceManager.GetString("DATA_V27", resourceCulture);
            }
        }
        
        internal static string DATA_V28 {
            get {
                return ResourceManager.GetString("DATA_V28", resourceCulture);
            }
        }
        
        internal static string DATA_V29 {
            get {
                return ResourceManager.GetString("DATA_V29", resourceCulture);
            }
        }
        
        internal static string DATA_V3 {
            get {
                return ResourceManager.GetString("DATA_V3", resourceCulture);
            }
        }
        
        internal static string DATA_V30 {
            get {
                return ResourceManager.GetString("DATA_V30", resourceCulture);
            }
        }
        
        internal static string DATA_V31 {
            get {
                return ResourceManager.GetString("DATA_V31", resourceCulture);
            }
        }
        
        internal static string DATA_V32 {
            get {
                return ResourceManager.GetString("DATA_V32", resourceCulture);
            }
        }
        
        internal static string DATA_V4 {
            get {
                return ResourceManager.GetString("DATA_V4", resourceCulture);
            }
        }
        
        internal static string DATA_V5 {
            get {
                return ResourceManager.GetString("DATA_V5", resourceCulture);
            }
        }
        
        internal static string DATA_V6 {
            get {
                return ResourceManager.GetString("DATA_V6", resourceCulture);
            }
        }
        
        internal static string DATA_V7 {
            get {
                return ResourceManager.GetString("DATA_V7", resourceCulture);
            }
        }
        
        internal static string DATA_V8 {
            get {
                return ResourceManager.GetString("DATA_V8", resourceCulture);
            }
        }
        
        internal static string DATA_V9 {
            get {
                return ResourceManager.GetString("DATA_V9", resourceCulture);
            }
        }
        
        internal static string DROP_V16 {
            get {
                return ResourceManager.GetString("DROP_V16", resourceCulture);
            }
        }
        
        internal static string FUNCTION_V11 {
            get {
                return ResourceManager.GetString("FUNCTION_V11", resourceCulture);
            }
        }
        
        internal static string FUNCTION_V13 {
            get {
                return ResourceManager.GetString("FUNCTION_V13", resourceCulture);
            }
        }
        
        internal static string FUNCTION_V14 {
            get {
                return ResourceManager.GetString("FUNCTION_V14", resourceCulture);
            }
        }
        
        internal static string FUNCTION_V19 {
            get {
                return ResourceManager.GetString("FUNCTION_V19", resourceCulture);
            }
        }
        
        internal static string FUNCTION_V22 {
            get {
                return ResourceManager.GetString("FUNCTION_V22", resourceCulture);
            }
        }
        
        internal static string FUNCTION_V3 {
            get {
                return ResourceManager.GetString("FUNCTION_V3", resourceCulture);
            }
        }
        
        internal static string FUNCTION_V5 {
            get {
                return ResourceManager.GetString("FUNCTION_V5", resourceCulture);
            }
        }
        
        internal static string FUNCTION_V9 {
            get {
                return ResourceManager.GetString("FUNCTION_V9", resourceCulture);
            }
        }
        
        internal static string INSERT_DATA_V1 {
            get {
                return ResourceManager.GetString("INSERT_DATA_V1", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V10 {
            get {
                return ResourceManager.GetString("PROCEDURE_V10", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V11 {
            get {
                return ResourceManager.GetString("PROCEDURE_V11", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V12 {
            get {
                return ResourceManager.GetString("PROCEDURE_V12", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V13 {
            get {
                return ResourceManager.GetString("PROCEDURE_V13", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V14 {
            get {
                return ResourceManager.GetString("PROCEDURE_V14", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V15 {
            get {
                return ResourceManager.GetString("PROCEDURE_V15", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V16 {
            get {
                return ResourceManager.GetString("PROCEDURE_V16", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V17 {
            get {
                return ResourceManager.GetString("PROCEDURE_V17", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V18 {
            get {
                return ResourceManager.GetString("PROCEDURE_V18", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V19 {
            get {
                return ResourceManager.GetString("PROCEDURE_V19", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V2 {
            get {
                return ResourceManager.GetString("PROCEDURE_V2", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V20 {
            get {
                return ResourceManager.GetString("PROCEDURE_V20", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V21 {
            get {
                return ResourceManager.GetString("PROCEDURE_V21", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V22 {
            get {
                return ResourceManager.GetString("PROCEDURE_V22", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V23 {
            get {
                return ResourceManager.GetString("PROCEDURE_V23", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V24 {
            get {
                return ResourceManager.GetString("PROCEDURE_V24", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V25 {
            get {
                return ResourceManager.GetString("PROCEDURE_V25", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V26 {
            get {
                return ResourceManager.GetString("PROCEDURE_V26", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V27 {
            get {
                return ResourceManager.GetString("PROCEDURE_V27", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V28 {
            get {
                return ResourceManager.GetString("PROCEDURE_V28", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V29 {
            get {
                return ResourceManager.GetString("PROCEDURE_V29", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V3 {
            get {
                return ResourceManager.GetString("PROCEDURE_V3", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V30 {
            get {
                return ResourceManager.GetString("PROCEDURE_V30", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V31 {
            get {
                return ResourceManager.GetString("PROCEDURE_V31", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V32 {
            get {
                return ResourceManager.GetString("PROCEDURE_V32", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V4 {
            get {
                return ResourceManager.GetString("PROCEDURE_V4", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V5 {
            get {
                return ResourceManager.GetString("PROCEDURE_V5", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V6 {
            get {
                return ResourceManager.GetString("PROCEDURE_V6", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V7 {
            get {
                return ResourceManager.GetString("PROCEDURE_V7", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V8 {
            get {
                return ResourceManager.GetString("PROCEDURE_V8", resourceCulture);
            }
        }
        
        internal static string PROCEDURE_V9 {
            get {
                return ResourceManager.GetString("PROCEDURE_V9", resourceCulture);
            }
        }
        
        internal static string TABLE_V10 {
            get {
                return ResourceManager.GetString("TABLE_V10", resourceCulture);
            }
        }
        
        internal static string TABLE_V11 {
            get {
                return ResourceManager.GetString("TABLE_V11", resourceCulture);
            }
        }
        
        internal static string TABLE_V12 {
            get {
                return ResourceManager.GetString("TABLE_V12", resourceCulture);
            }
        }
        
        internal static string TABLE_V13 {
            get {
                return ResourceManager.GetString("TABLE_V13", resourceCulture);
            }
        }
        
        internal static string TABLE_V14 {
            get {
                return ResourceManager.GetString("TABLE_V14", resourceCulture);
            }
        }
        
        internal static string TABLE_V15 {
            get {
                return ResourceManager.GetString("TABLE_V15", resourceCulture);
            }
        }
        
        internal static string TABLE_V16 {
            get {
                return ResourceManager.GetString("TABLE_V16", resourceCulture);
            }
        }
        
        internal static string TABLE_V17 {
            get {
                return ResourceManager.GetString("TABLE_V17", resourceCulture);
            }
        }
        
        internal static string TABLE_V18 {
            get {
                return ResourceManager.GetString("TABLE_V18", resourceCulture);
            }
        }
        
        internal static string TABLE_V19 {
            get {
                return ResourceManager.GetString("TABLE_V19", resourceCulture);
            }
        }
        
        internal static string TABLE_V2 {
            get {
                return ResourceManager.GetString("TABLE_V2", resourceCulture);
            }
        }
        
        internal static string TABLE_V20 {
            get {
                return ResourceManager.GetString("TABLE_V20", resourceCulture);
            }
        }
        
        internal static string TABLE_V21 {
            get {
                return ResourceManager.GetString("TABLE_V21", resourceCulture);
            }
        }
        
        internal static string TABLE_V23 {
            get {
                return ResourceManager.GetString("TABLE_V23", resourceCulture);
            }
        }
        
        internal static string TABLE_V24 {
            get {
                return ResourceManager.GetString("TABLE_V24", resourceCulture);
            }
        }
        
        internal static string TABLE_V25 {
            get {
                return ResourceManager.GetString("TABLE_V25", resourceCulture);
            }
        }
        
        internal static string TABLE_V26 {
            get {
                return ResourceManager.GetString("TABLE_V26", resourceCulture);
            }
        }
        
        internal static string TABLE_V27 {
            get {
                return ResourceManager.GetString("TABLE_V27", resourceCulture);
            }
        }
        
        internal static string TABLE_V28 {
            get {
                return ResourceManager.GetString("TABLE_V28", resourceCulture);
            }
        }
        
        internal static string TABLE_V29 {
            get {
                return ResourceManager.GetString("TABLE_V29", resourceCulture);
            }
        }
        
        internal static string TABLE_V3 {
            get {
                return ResourceManager.GetString("TABLE_V3", resourceCulture);
            }
        }
        
        internal static string TABLE_V30 {
            get {
                return ResourceManager.GetString("TABLE_V30", resourceCulture);
            }
        }
        
        internal static string TABLE_V32 {
            get {
                return ResourceManager.GetString("TABLE_V32", resourceCulture);
            }
        }
        
        internal static string TABLE_V4 {
            get {
                return ResourceManager.GetString("TABLE_V4", resourceCulture);
            }
        }
        
        internal static string TABLE_V5 {
            get {
                return ResourceManager.GetString("TABLE_V5", resourceCulture);
            }
        }
        
        internal static string TABLE_V6 {
            get {
                return ResourceManager.GetString("TABLE_V6", resourceCulture);
            }
        }
        
        internal static string TABLE_V7 {
            get {
                return ResourceManager.GetString("TABLE_V7", resourceCulture);
            }
        }
        
        internal static string TABLE_V9 {
            get {
                return ResourceManager.GetString("TABLE_V9", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap title {
            get {
                object obj = ResourceManager.GetObject("title", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap title2 {
            get {
                object obj = ResourceManager.GetObject("title2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string TRIGGER_V10 {
            get {
                return ResourceManager.GetString("TRIGGER_V10", resourceCulture);
            }
        }
        
        internal static string TRIGGER_V12 {
            get {
                return ResourceManager.GetString("TRIGGER_V12", resourceCulture);
            }
        }
        
        internal static string TRIGGER_V13 {
            get {
                return ResourceManager.GetString("TRIGGER_V13", resourceCulture);
            }
        }
        
        internal static string TRIGGER_V14 {
            get {
                return ResourceManager.GetString("TRIGGER_V14", resourceCulture);
            }
        }
        
        internal static string TRIGGER_V15 {
            get {
                return ResourceManager.GetString("TRIGGER_V15", resourceCulture);
            }
        }
        
        internal static string TRIGGER_V16 {
            get {
                return ResourceManager.GetString("TRIGGER_V16", resourceCulture);
            }
        }
        
        internal static string TRIGGER_V19 {
            get {
                return ResourceManager.GetString("TRIGGER_V19", resourceCulture);
            }
        }
        
        internal static string TRIGGER_V21 {
            get {
                return ResourceManager.GetString("TRIGGER_V21", resourceCulture);
            }
        }
        
        internal static string TRIGGER_V23 {
            get {
                return ResourceManager.GetString("TRIGGER_V23", resourceCulture);
            }
        }
        
        internal static string TRIGGER_V25 {
            get {
                return ResourceManager.GetString("TRIGGER_V25", resourceCulture);
            }
        }
        
        internal static string TRIGGER_V26 {
            get {
                return ResourceManager.GetString("TRIGGER_V26", resourceCulture);
            }
        }
        
        internal static string TRIGGER_V3 {
            get {
                return ResourceManager.GetString("TRIGGER_V3", resourceCulture);
            }
        }
        
        internal static string TRIGGER_V6 {
            get {
                return ResourceManager.GetString("TRIGGER_V6", resourceCulture);
            }
        }
        
        internal static string TRIGGER_V7 {
            get {
                return ResourceManager.GetString("TRIGGER_V7", resourceCulture);
            }
        }
        
        internal static string TRIGGER_V8 {
            get {
                return ResourceManager.GetString("TRIGGER_V8", resourceCulture);
            }
        }
        
        internal static string VIEW_V12 {
            get {
                return ResourceManager.GetString("VIEW_V12", resourceCulture);
            }
        }
        
        internal static string VIEW_V14 {
            get {
                return ResourceManager.GetString("VIEW_V14", resourceCulture);
            }
        }
        
        internal static string VIEW_V16 {
            get {
                return ResourceManager.GetString("VIEW_V16", resourceCulture);
            }
        }
        
        internal static string VIEW_V18 {
            get {
                return ResourceManager.GetString("VIEW_V18", resourceCulture);
            }
        }
        
        internal static string VIEW_V25 {
            get {
                return ResourceManager.GetString("VIEW_V25", resourceCulture);
            }
        }
        
        internal static string VIEW_V26 {
            get {
                return ResourceManager.GetString("VIEW_V26", resourceCulture);
            }
        }
        
        internal static string VIEW_V28 {
            get {
                return ResourceManager.GetString("VIEW_V28", resourceCulture);
            }
        }
        
        internal static string VIEW_V32 {
            get {
                return ResourceManager.GetString("VIEW_V32", resourceCulture);
            }
        }
    }
}
