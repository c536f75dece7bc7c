#pragma warning disable 1591

namespace ZalveTia.Data {
    using System;
    
    
    /// <summary>
    ///   Strongly-typed and parameterized string resources.
    /// </summary>
    internal partial class InternationalResources {
        
        /// <summary>
        /// Created on the first read of Resource and kept for the life of the process; every later
        /// lookup reuses the same manager.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Stays null until a caller assigns Culture, and the getter returns whatever was last
        /// stored.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        public InternationalResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager Resource {
            // Lazy creation: the manager is built only when first needed. It reads the
            // "SuperMapData.Resources" resource set from the assembly that defines this class.
            get {
                // ReferenceEquals is used so the test is a plain reference comparison against
                // null.
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Type resourceType = typeof(InternationalResources);
                    // The base name must match the embedded resource name, or lookups through this
                    // manager will not find the resource set.
                    resourceMan = new global::System.Resources.ResourceManager("SuperMapData.Resources", resourceType.Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Culture used for resource lookups.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Each field below holds a key to look up in the resource set, not the message text
        /// itself. Callers pass the field to the lookup instead of writing the key inline.
        /// </summary>
        internal static readonly string MustBeRegion = "MustBeRegion";

        internal static readonly string ProductionName = "ProductionName";

        internal static readonly string ProductionVersion = "ProductionVersion";

        internal static readonly string ProductionAdditionMessage = "ProductionAdditionMessage";

        /// <summary>
        /// This value is a full English sentence rather than a short key name like the other
        /// fields.
        /// </summary>
        internal static readonly string NotImplemented = "The method is not implemented.";

        internal static readonly string ArgumentOutOfRange = "ArgumentOutOfRange";

        internal static readonly string InnerHandelNull = "InnerHandelNull";

        internal static readonly string ArgumentInvalid = "ArgumentInvalid";

        internal static readonly string ArgumentGeometryTypeInvalid = "ArgumentGeometryTypeInvalid";

        internal static readonly string ArgumentDatasetOrRecordsetTypeInvalid = "ArgumentDatasetOrRecordsetTypeInvalid";

        internal static readonly string ArgumentDatasetOrRecordsetTypeInvalidMustBeRegion = "ArgumentDatasetOrRecordsetTypeInvalidMustBeRegion";

        internal static readonly string DirectoryNotFound = "DirectoryNotFound";

        internal static readonly string IsReadOnly_CannotModify = "IsReadOnly_CannotModify";

        internal static readonly string SourceAndTargetFilesCountMustEqual = "SourceAndTargetFilesCountMustEqual";

        internal static readonly string UnsupportedType = "UnsupportedType";

        internal static readonly string MustBeTheSameType = "MustBeTheSameType";

        internal static readonly string MustBeLine = "MustBeLine";

        internal static readonly string MustBePoint = "MustBePoint";

        internal static readonly string MustBeTabular = "MustBeTabular";

        internal static readonly string CannotBeNullOrDisposed = "CannotBeNullOrDisposed";

        internal static readonly string StringIsNull = "StringIsNull";

        internal static readonly string StringIsEmpty = "StringIsEmpty";

        internal static readonly string SpecifiedNameNotExists = "SpecifiedNameNotExists";

        internal static readonly string CannotLessZero = "CannotLessZero";

        internal static readonly string InvalidValue = "InvalidValue";

        internal static readonly string Invalid_Ratio = "Invalid_Ratio";

        internal static readonly string Object_Cannot_Dispose = "Object_Cannot_Dispose";

        internal static readonly string CannotDispose = "CannotDispose";

        internal static readonly string InvalidName_OutOfRange = "InvalidName_OutOfRange";

        internal static readonly string InvalidName_InvalidChar = "InvalidName_InvalidChar";

        internal static readonly string InvalidName_PrefixError = "InvalidName_PrefixError";

        internal static readonly string SpecifiedNameNotExist = "SpecifiedNameNotExist";

        internal static readonly string UnsupportedOperation = "UnsupportedOperation";

        internal static readonly string CannotBeEmpty = "CannotBeEmpty";

        internal static readonly string SpecifiednameAlreadyExist = "SpecifiednameAlreadyExist";

        internal static readonly string ArgumentIsNull = "ArgumentIsNull";

        internal static readonly string MustGreaterThanZero = "MustGreaterThanZero";

        internal static readonly string MustEqualsOrGreaterThanZero = "MustEqualsOrGreaterThanZero";

        internal static readonly string MustEqualsOrGreaterThanOne = "MustEqualsOrGreaterThanOne";

        internal static readonly string MustEqualsOrGreaterThanFour = "MustEqualsOrGreaterThanFour";

        internal static readonly string ContainDisposedObject = "ContainDisposedObject";

        internal static readonly string Point2Ds_User_HasDisposed = "Point2Ds_User_HasDisposed";

        internal static readonly string Point2Ds_HasBeenRemovedByUser = "Point2Ds_HasBeenRemovedByUser";

        internal static readonly string Point2Ds_Cannot_Clear = "Point2Ds_Cannot_Clear";

        internal static readonly string PointMs_User_HasDisposed = "PointMs_User_HasDisposed";

        internal static readonly string PointMs_HasBeenRemovedByUser = "PointMs_HasBeenRemovedByUser";

        internal static readonly string PointMs_Cannot_Clear = "PointMs_Cannot_Clear";

        internal static readonly string Rectangle2D_BoundInvalid = "Rectangle2D_BoundInvalid";

        internal static readonly string Rectangle2D_GeoLineBoundInvalid = "Rectangle2D_GeoLineBoundInvalid";

        internal static readonly string GeometryType_InvalidType = "GeometryType_InvalidType";

        internal static readonly string GeometryType_NotExistedType = "GeometryType_NotExistedType";

        internal static readonly string GeoLine_CannotConverToRegion = "GeoLine_CannotConverToRegion";

        internal static readonly string GeoLine_DistanceLessZero = "GeoLine_DistanceLessZero";

        internal static readonly string GeoLine_InvalidPionts = "GeoLine_InvalidPionts";

        internal static readonly string GeoLine_SubPoints_InvalidOperation = "GeoLine_SubPoints_InvalidOperation";

        internal static readonly string GeoLineM_CannotConverToRegion = "GeoLineM_CannotConverToRegion";

        internal static readonly string GeoLineM_DistanceLessZero = "GeoLineM_DistanceLessZero";

        internal static readonly string GeoLineM_InvalidPointMs = "GeoLineM_InvalidPointMs";

        internal static readonly string GeoLineM_SubPointMs_InvalidOperation = "GeoLineM_SubPointMs_InvalidOperation";

        internal static readonly string GeoRegion_InvalidPoints = "GeoRegion_InvalidPoints";

        internal static readonly string GeoRegion_SubPoints_InvalidOperation = "GeoRegion_SubPoints_InvalidOperation";

        internal static readonly string GeoText_StyleCannotBeSet = "GeoText_StyleCannotBeSet";

        internal static readonly string TextPart_HasBeenDiposedByGeoText = "TextPart_HasBeenDiposedByGeoText";

        internal static readonly string TextPart_HasBeenRemoveByGeoText = "TextPart_HasBeenRemoveByGeoText";

        internal static readonly string FieldInfo_InvalidOperation = "FieldInfo_InvalidOperation";

        internal static readonly string FieldInfo_InvadlidName = "FieldInfo_InvadlidName";

        internal static readonly string FieldInfo_CanNotChanged = "FieldInfo_CanNotChanged";

        internal static readonly string FieldInfos_NameAlreadyExist = "FieldInfos_NameAlreadyExist";

        internal static readonly string FieldInfos_InvalidOperation = "FieldInfos_InvalidOperation";

        internal static readonly string FieldInfos_SpecifiedNameNotExist = "FieldInfos_SpecifiedNameNotExist";

        internal static readonly string FieldInfos_ArrayExistDuplicateName = "FieldInfos_ArrayExistDuplicateName";

        internal static readonly string FieldInfos_CanNotChanged = "FieldInfos_CanNotChanged";

        internal static readonly string FieldType_InvalidType = "FieldType_InvalidType";

        internal static readonly string FieldType_NotExistedType = "FieldType_NotExistedType";

        internal static readonly string Maps_HasBeenDisopsedByWorkspace = "Maps_HasBeenDisopsedByWorkspace";

        internal static readonly string Maps_SpecifiedMapNotExist = "Maps_SpecifiedMapNotExist";

        internal static readonly string Maps_InvalidNewName = "Maps_InvalidNewName";

        internal static readonly string Maps_NameAlreadyExist = "Maps_NameAlreadyExist";

        internal static readonly string DatasourceConnectionInfo_MaxConnetionLess1 = "DatasourceConnectionInfo_MaxConnetionLess1";

        internal static readonly string DatasourceConnectionInfo_MinConnetionLess1 = "DatasourceConnectionInfo_MinConnetionLess1";

        internal static readonly string DatasourceConnectionInfo_ConnectionIncrementStepLess0 = "DatasourceConnectionInfo_ConnectionIncrementStepLess0";

        internal static readonly string Workspace_CannotChangeConnectionInfo = "Workspace_CannotChangeConnectionInfo";

        internal static readonly string WorkspaceFileInvalid = "WorkspaceFileInvalid";

        internal static readonly string Workspace_Must_Exist = "Workspace_Must_Exist";

        internal static readonly string Workspace_DefaultTypeConnotSave = "Workspace_DefaultTypeConnotSave";

        internal static readonly string Workspace_ConnotSaveAsToDefatultType = "Workspace_ConnotSaveAsToDefatultType";

        internal static readonly string DatasetVector_CannotRemveSystemField = "DatasetVector_CannotRemveSystemField";

        internal static readonly string DatasetVector_CannotAddsmField = "DatasetVector_CannotAddsmField";

        internal static readonly string DatasetVector_FieldNameCanNotBeEmpty = "DatasetVector_FieldNameCanNotBeEmpty";

        internal static readonly string DatasetVector_CannotUpdateSystemField = "DatasetVector_CannotUpdateSystemField";

        internal static readonly string DatasetVector_CannotStatistic = "DatasetVector_CannotStatistic";

        internal static readonly string Datasource_CannotChangeConnectionInfo = "Datasource_CannotChangeConnectionInfo";

        internal static readonly string Colors_CountMustGreater0 = "Colors_CountMustGreater0";

        internal static readonly string Colors_arrayLengthMustGreater1 = "Colors_arrayLengthMustGreater1";

        internal static readonly string DatasetMustBeOpen = "DatasetMustBeOpen";

        internal static readonly string DatasetVector_OpenFirst = "DatasetVector_OpenFirst";

        internal static readonly string DatasetVector_MustBeClosed = "DatasetVector_MustBeClosed";

        internal static readonly string DatasetVector_TabularUnsupport = "DatasetVector_TabularUnsupport";

        internal static readonly string DatasetVector_InvalidSpatialQueryParam = "DatasetVector_InvalidSpatialQueryParam";

        internal static readonly string DatasetVectorInfo_InvalidType = "DatasetVectorInfo_InvalidType";

        internal static readonly string QueryParameter_InvalidSpatialFilter = "QueryParameter_InvalidSpatialFilter";

        internal static readonly string QueryParameter_ArrayContainInvalidValue = "QueryParameter_ArrayContainInvalidValue";

        internal static readonly string QueryParameter_UnSupportedType = "QueryParameter_UnSupportedType";

        internal static readonly string Recordset_UnSupportType = "Recordset_UnSupportType";

        internal static readonly string Recordset_SystemFieldIsReadOnly = "Recordset_SystemFieldIsReadOnly";

        internal static readonly string AddressMarch_DictFileInvalid = "AddressMarch_DictFileInvalid";

        internal static readonly string ThemeRange_StartMustLessEnd = "ThemeRange_StartMustLessEnd";

        internal static readonly string ThemeLabel_MaxLabelLengthMustMoreThanZero = "ThemeLabel_MaxLabelLengthMustMoreThanZero";

        internal static readonly string ThemeLabel_MaxLabelLineMustMoreThanZero = "ThemeLabel_MaxLabelLineMustMoreThanZero";

        internal static readonly string ThemeUnique_OnlySupportIntegerField = "ThemeUnique_OnlySupportIntegerField";

        internal static readonly string LayerSettingImage_Between0_100 = "LayerSettingImage_Between0_100";

        internal static readonly string ThemeGridRange_UnSupportedRangeMode = "ThemeGridRange_UnSupportedRangeMode";

        internal static readonly string ThemeGridRange_MinOrMaxValueLessZero = "ThemeGridRange_MinOrMaxValueLessZero";

        internal static readonly string ThemeGridUnique_UniqueValueAlreadyExist = "ThemeGridUnique_UniqueValueAlreadyExist";

        internal static readonly string Layer_AdditionalSettingInvalid = "Layer_AdditionalSettingInvalid";

        internal static readonly string Layer_InvalidAddtionalSettingType = "Layer_InvalidAddtionalSettingType";

        internal static readonly string Layer_DatasetVectorMustTheSame = "Layer_DatasetVectorMustTheSame";

        internal static readonly string Layers_NotTheSameWorkspace = "Layers_NotTheSameWorkspace";

        internal static readonly string Layers_ThemeAddDatasetNotMatched = "Layers_ThemeAddDatasetNotMatched";

        internal static readonly string Selection_CannotSetDataset = "Selection_CannotSetDataset";

        internal static readonly string Selection_GeometryIDNotFound = "Selection_GeometryIDNotFound";

        internal static readonly string Selection_MustTheSameDataset = "Selection_MustTheSameDataset";

        internal static readonly string Selection_DatasetIsNullOrDisposed = "Selection_DatasetIsNullOrDisposed";

        internal static readonly string RoundBufferNotSupportDifferBufferDistance = "RoundBufferNotSupportDifferBufferDistance";

        internal static readonly string CanNotBeNegativeOrBothZero = "CanNotBeNegativeOrBothZero";

        internal static readonly string CanNotBeZero = "CanNotBeZero";

        internal static readonly string NeedToLoadModel = "NeedToLoadModel";

        internal static readonly string SpecifiedWeightNameNotExist = "SpecifiedWeightNameNotExist";

        internal static readonly string BothCanNotBeZero = "BothCanNotBeZero";
    }
}
#pragma warning restore 1591
