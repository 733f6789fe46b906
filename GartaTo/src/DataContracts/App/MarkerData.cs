/*
 * Holds all parts of one marker (info, pattern, brand, content, skin and content group) and
 * converts the marker to and from JSON. ToString and LoadFromJson share one static settings
 * object, so text written by ToString is read back with the same type handling. Because the JSON
 * may carry type names, a nested binder checks each named type before Json.NET creates it.
 */
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

using GartaTo.Models;

namespace GartaTo.DataContracts.App
{
    // Questa classe è usata sia all'atto di caricamento di un marker (dal server al client)
    // sia all'atto di salvataggio (dal client al server)
    // (uniforma le comunicazioni)
    public class MarkerData
    {
        #region Private fields
        private Marker _markerInfo;
        private MarkerPattern _patternInfo;
        private Brand _markerBrand;
        private Content _markerContent;
        private AppSkin _markerSkin;
        private ContentGroup _markerContentGroup;
        #endregion

        #region Public properties
        [JsonProperty(PropertyName = "info")]
        public Marker MarkerInfo
        {
            get
            {
                return _markerInfo;
            }

            // The JsonProperty attribute lets Json.NET use this internal setter when
            // deserializing; code outside the assembly can only read the value.
            internal set
            {
                _markerInfo = value;
            }
        }

        [JsonProperty(PropertyName = "pattern")]
        public MarkerPattern PatternInfo
        {
            get
            {
                return _patternInfo;
            }
            internal set
            {
                _patternInfo = value;
            }
        }

        [JsonProperty(PropertyName = "brand")]
        public Brand MarkerBrand
        {
            get
            {
                return _markerBrand;
            }
            internal set
            {
                _markerBrand = value;
            }
        }

        [JsonProperty(PropertyName = "content")]
        public Content MarkerContent
        {
            get
            {
                return _markerContent;
            }
            internal set
            {
                _markerContent = value;
            }
        }

        [JsonProperty(PropertyName = "skin")]
        public AppSkin MarkerSkin
        {
            get
            {
                return _markerSkin;
            }
            internal set
            {
                _markerSkin = value;
            }
        }

        [JsonProperty(PropertyName = "group")]
        public ContentGroup MarkerContentGroup
        {
            get
            {
                return _markerContentGroup;
            }
            internal set
            {
                _markerContentGroup = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Json.NET has no parameterless constructor to use, so it calls this one, matching
        /// arguments by name; JSON properties not consumed here are then assigned through the
        /// setters.
        /// </summary>
        public MarkerData(Marker markerInfo, MarkerPattern patternInfo, Brand markerBrand, Content markerContent, AppSkin markerSkin, ContentGroup markerContentGroup) 
        {
            _markerInfo = markerInfo;
            _patternInfo = patternInfo;

            _markerBrand = markerBrand;

            _markerContent = markerContent;
            _markerSkin = markerSkin;
            _markerContentGroup = markerContentGroup;
            
        }
        #endregion

        #region Public Methods
        public static MarkerData LoadFromJson(string jsonObject)
        {
            return JsonConvert.DeserializeObject<MarkerData>(jsonObject, _settings);
        }

        public override string ToString() 
        {
            return JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.None, _settings);
        }
        #endregion

        #region Private Static Attributes
        /// <summary>
        /// TypeNameHandling.Auto writes a $type entry only where a value's runtime type differs
        /// from its declared type, and reads that entry back to choose the concrete class; the
        /// binder limits which names are accepted.
        /// </summary>
        private static JsonSerializerSettings _settings = new JsonSerializerSettings()
        {
            // Usato per poter "referenziare" delle interfacce
            TypeNameHandling = TypeNameHandling.Auto,
            SerializationBinder = new MarkerTypeBinder()
        };

        // Accetta solo i tipi dell'applicazione (e le collezioni generiche di tali tipi)
        private sealed class MarkerTypeBinder : DefaultSerializationBinder
        {
            /// <summary>
            /// Resolves the name through the default binder first, then throws unless IsAllowed
            /// passes, so a rejected type is never instantiated.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = base.BindToType(assemblyName, typeName);
                if (!IsAllowed(type))
                    throw new JsonSerializationException("Tipo non consentito: " + typeName);
                return type;
            }

            /// <summary>
            /// Arrays are judged by their element type and generic types by every type argument,
            /// recursively. A generic type from System.Collections.Generic is then accepted
            /// outright; anything else passes only if its namespace is GartaTo or starts with
            /// "GartaTo.". For example, a List&lt;T&gt; whose T lives in GartaTo.Models passes,
            /// while string[] fails because System.String is in System.
            /// </summary>
            private static bool IsAllowed(Type type)
            {
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());
                if (type.IsGenericType)
                {
                    foreach (Type arg in type.GetGenericArguments())
                        if (!IsAllowed(arg))
                            return false;
                    if (type.Namespace == "System.Collections.Generic")
                        return true;
                }
                // The null check covers types without a namespace; matching "GartaTo." with the
                // dot keeps out a namespace such as GartaToX.
                return type.Namespace != null && (type.Namespace == "GartaTo" || type.Namespace.StartsWith("GartaTo."));
            }
        }
        #endregion
    }


}
