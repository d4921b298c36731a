/*
 * Copies a type's name, family name, UID, width and depth from a CommonTypeInfoBase, a
 * SerializedType or raw values, and checks whether either of those sources describes the same
 * type. The match uses name, family name and UID only, so width and depth never decide it.
 */
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }

        /// <summary>
        /// With no setter, TypeFamilyName can be assigned only in a constructor, while the other
        /// values can change later.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo) 
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        public OriginalTypeInfoNotFoundInCurrentProject(NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo) 
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        /// <summary>
        /// Family name comes before type name here, the reverse of the property order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth) 
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }
        /// <summary>
        /// Null gives false; string == is ordinal and case-sensitive, so "Beam" and "beam" differ,
        /// while two null names count as equal.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo) 
        {
            return commonTypeInfo != null && (commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                    commonTypeInfo.TypeUID == TypeUID);
        }
        /// <summary>
        /// Same rule as the other overload; "is null" skips any == operator that SerializedType may
        /// define.
        /// </summary>
        public bool IsEqaulTo(NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo) 
        {
            return !(commonTypeInfo is null) && (commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                    commonTypeInfo.TypeUID == TypeUID);
        }
    }
}
