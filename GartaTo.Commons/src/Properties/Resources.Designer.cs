namespace GartaTo.Commons.Properties {
    using System.Reflection;
    
    
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // mediante uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GartaTo.Commons.Properties.Resources", typeof(Resources).GetTypeInfo().Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Very sorry, an error has occurred. For information, please contact support.
        /// </summary>
        internal static string authenticationErrorMessage {
            get {
                return ResourceManager.GetString("authenticationErrorMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a Cancel.
        /// </summary>
        internal static string cancelText {
            get {
                return ResourceManager.GetString("cancelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a This app requires an Internet connection to run, but you are currently not connected..
        /// </summary>
        internal static string internetConnectionUnavailable {
            get {
                return ResourceManager.GetString("internetConnectionUnavailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a Image is too complex..
        /// </summary>
        internal static string markerEncodingFailMessage {
            get {
                return ResourceManager.GetString("markerEncodingFailMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a A newer version of our image recognition engine is available. Would like to upgrade?.
        /// </summary>
        internal static string markerEngineUpgradeMessage {
            get {
                return ResourceManager.GetString("markerEngineUpgradeMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cancel.
        /// </summary>
        internal static string markerEngineUpgradeMessage_cancelButton {
            get {
                return ResourceManager.GetString("markerEngineUpgradeMessage_cancelButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Upgrade.
        /// </summary>
        internal static string markerEngineUpgradeMessage_okButton {
            get {
                return ResourceManager.GetString("markerEngineUpgradeMessage_okButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a An error occurred trying to get image target information..
        /// </summary>
        internal static string markerGetInfoErrorMessage {
            get {
                return ResourceManager.GetString("markerGetInfoErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a An error occurred trying to store your marker image. Please try again..
        /// </summary>
        internal static string markerSendErrorMessage {
            get {
                return ResourceManager.GetString("markerSendErrorMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a This is the first time you run this app. After receiving content data, it will be saved locally to improve performance.
        ///Please make sure you have a working internet connection and wait.
        /// </summary>
        internal static string progressBarFirstDescription {
            get {
                return ResourceManager.GetString("progressBarFirstDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a First load (it may take some time)&lt; .
        /// </summary>
        internal static string progressBarFirstTitle {
            get {
                return ResourceManager.GetString("progressBarFirstTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a Identifying image..
        /// </summary>
        internal static string progressBarSceneDetectionDescription {
            get {
                return ResourceManager.GetString("progressBarSceneDetectionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Image Recognition&lt; .
        /// </summary>
        internal static string progressBarSceneDetectionTitle {
            get {
                return ResourceManager.GetString("progressBarSceneDetectionTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a Retry.
        /// </summary>
        internal static string retryText {
            get {
                return ResourceManager.GetString("retryText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a A newer version of our scene recognition engine is available. Would like to upgrade now?.
        /// </summary>
        internal static string sceneEngineUpgradeMessage {
            get {
                return ResourceManager.GetString("sceneEngineUpgradeMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cancel.
        /// </summary>
        internal static string sceneEngineUpgradeMessage_cancelButton {
            get {
                return ResourceManager.GetString("sceneEngineUpgradeMessage_cancelButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Upgrade.
        /// </summary>
        internal static string sceneEngineUpgradeMessage_okButton {
            get {
                return ResourceManager.GetString("sceneEngineUpgradeMessage_okButton", resourceCulture);
            }
        }
    }
}
