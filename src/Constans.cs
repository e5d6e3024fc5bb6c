/*
 * Provides fixed strings for an XML settings file and two preset lists of search entries, built
 * from project resources. Process entries take their executable, description and destination
 * values from paired resource keys. Service entries use literal names with no description. Every
 * preset entry passes true as its last constructor argument. All values are static, so every
 * caller reads the same instances.
 */
using ProcessCleaner2.Models;
using ProcessCleaner2.Properties;
using System.Collections.Generic;

namespace ProcessCleaner2
{
    /// <summary>
    /// Static holder class: it has no instances or state beyond its static readonly fields. Those
    /// fields are initialized once, the first time the class is used, and each later access returns
    /// the same objects.
    /// </summary>
    public static class Constans
    {
        /// <summary>
        /// Nested group of the names used to read and write the settings file, kept together so
        /// reading and writing code use identical spellings. Renaming any value here changes which
        /// nodes are matched in settings files that already exist.
        /// </summary>
        public static class XMLConst
        {
            /// <summary>
            /// A bare file name with no directory, so where the file lands depends on how the
            /// caller builds the path.
            /// </summary>
            public static readonly string FILE_NAME = "ProcessCleaner2.xml";
            public static readonly string ROOT_NAME = "UserSettings";
            /// <summary>
            /// Two separate container names keep process entries and service entries apart in the
            /// same document under the one root.
            /// </summary>
            public static readonly string PARENT_PROCESSES = "processList";
            public static readonly string PARENT_SERVICES = "serviceList";
            public static readonly string CHILD_PROCESS = "process";
            public static readonly string CHILD_SERVICE = "service";
            /// <summary>
            /// Three per-entry keys, matching the three string arguments given to each
            /// SearchDataModel below: name, description and destination location.
            /// </summary>
            public static readonly string KEY_NAME = "name";
            public static readonly string KEY_DESC = "description";
            public static readonly string KEY_DEST_LOCATION = "destinationLocation";
        }

        /// <summary>
        /// Preset process list of 52 entries. Each passes the EXE_, DESC_ and DEST_ resources of
        /// one key, in that order, plus true. The resource strings are read when the class is first
        /// initialized. Changing the resource culture after that point does not update these
        /// entries. The field is readonly, but that only fixes the reference. Any caller can still
        /// add, remove or replace items in the shared list, and every other reader would see the
        /// change.
        /// </summary>
        public static readonly List<SearchDataModel> RESV_PROCESS_NAME_LIST = new List<SearchDataModel>(){
            new SearchDataModel(Resources.EXE_Cao,Resources.DESC_Cao,Resources.DEST_Cao,true),
            new SearchDataModel(Resources.EXE_CaoSQL,Resources.DESC_CaoSQL,Resources.DEST_CaoSQL,true),
            new SearchDataModel(Resources.EXE_CaoOPC,Resources.DESC_CaoOPC,Resources.DEST_CaoOPC,true),
            new SearchDataModel(Resources.EXE_CaoUPnP,Resources.DESC_CaoUPnP,Resources.DEST_CaoUPnP,true),
            new SearchDataModel(Resources.EXE_bCapListener,Resources.DESC_bCapListener,Resources.DEST_bCapListener,true),
            new SearchDataModel(Resources.EXE_GwCaopCorba,Resources.DESC_GwCaopCorba,Resources.DEST_GwCaopCorba,true),
            new SearchDataModel(Resources.EXE_CaoScript,Resources.DESC_CaoScript,Resources.DEST_CaoScript,true),
            new SearchDataModel(Resources.EXE_CaoScrMan,Resources.DESC_CaoScrMan,Resources.DEST_CaoScrMan,true),
            new SearchDataModel(Resources.EXE_VarsPanel,Resources.DESC_VarsPanel,Resources.DEST_VarsPanel,true),
            new SearchDataModel(Resources.EXE_bCapService,Resources.DESC_bCapService,Resources.DEST_bCapService,true),
            new SearchDataModel(Resources.EXE_CaoFileMan,Resources.DESC_CaoFileMan,Resources.DEST_CaoFileMan,true),
            new SearchDataModel(Resources.EXE_CaoTagEditor,Resources.DESC_CaoTagEditor,Resources.DEST_CaoTagEditor,true),
            new SearchDataModel(Resources.EXE_CaoOPCUA,Resources.DESC_CaoOPCUA,Resources.DEST_CaoOPCUA,true),
            new SearchDataModel(Resources.EXE_CaoSQLCmd,Resources.DESC_CaoSQLCmd,Resources.DEST_CaoSQLCmd,true),
            new SearchDataModel(Resources.EXE_CaoSQLLauncher,Resources.DESC_CaoSQLLauncher,Resources.DEST_CaoSQLLauncher,true),
            new SearchDataModel(Resources.EXE_CaoTester,Resources.DESC_CaoTester,Resources.DEST_CaoTester,true),
            new SearchDataModel(Resources.EXE_CaoSQLWebAPI,Resources.DESC_CaoSQLWebAPI,Resources.DEST_CaoSQLWebAPI,true),
            new SearchDataModel(Resources.EXE_Wincaps3,Resources.DESC_Wincaps3,Resources.DEST_Wincaps3,true),
            new SearchDataModel(Resources.EXE_TPDesign,Resources.DESC_TPDesign,Resources.DEST_TPDesign,true),
            new SearchDataModel(Resources.EXE_CobottaSafetyParameter,Resources.DESC_CobottaSafetyParameter,Resources.DEST_CobottaSafetyParameter,true),
            new SearchDataModel(Resources.EXE_CooperativeRobot,Resources.DESC_CooperativeRobot,Resources.DEST_CooperativeRobot,true),
            new SearchDataModel(Resources.EXE_MC8Kinematics,Resources.DESC_MC8Kinematics,Resources.DEST_MC8Kinematics,true),
            new SearchDataModel(Resources.EXE_SafetyParameter,Resources.DESC_SafetyParameter,Resources.DEST_SafetyParameter,true),
            new SearchDataModel(Resources.EXE_TPCapture,Resources.DESC_TPCapture,Resources.DEST_TPCapture,true),
            new SearchDataModel(Resources.EXE_VRC,Resources.DESC_VRC,Resources.DEST_VRC,true),
            new SearchDataModel(Resources.EXE_RobotSafety,Resources.DESC_RobotSafety,Resources.DEST_RobotSafety,true),
            new SearchDataModel(Resources.EXE_RobotMotion,Resources.DESC_RobotMotion,Resources.DEST_RobotMotion,true),
            new SearchDataModel(Resources.EXE_TP,Resources.DESC_TP,Resources.DEST_TP,true),
            new SearchDataModel(Resources.EXE_TPEmu,Resources.DESC_TPEmu,Resources.DEST_TPEmu,true),
            new SearchDataModel(Resources.EXE_PacScript,Resources.DESC_PacScript,Resources.DEST_PacScript,true),
            new SearchDataModel(Resources.EXE_Emu,Resources.DESC_Emu,Resources.DEST_Emu,true),
            new SearchDataModel(Resources.EXE_GP_Operator,Resources.DESC_GP_Operator,Resources.DEST_GP_Operator,true),
            new SearchDataModel(Resources.EXE_CtrlLogAnalyzer,Resources.DESC_CtrlLogAnalyzer,Resources.DEST_CtrlLogAnalyzer,true),
            new SearchDataModel(Resources.EXE_EasyBackup,Resources.DESC_EasyBackup,Resources.DEST_EasyBackup,true),
            new SearchDataModel(Resources.EXE_ImageLogger,Resources.DESC_ImageLogger,Resources.DEST_ImageLogger,true),
            new SearchDataModel(Resources.EXE_MobileMon,Resources.DESC_MobileMon,Resources.DEST_MobileMon,true),
            new SearchDataModel(Resources.EXE_VirtualTP,Resources.DESC_VirtualTP,Resources.DEST_VirtualTP,true),
            new SearchDataModel(Resources.EXE_VirtualTPRC8,Resources.DESC_VirtualTPRC8,Resources.DEST_VirtualTPRC8,true),
            new SearchDataModel(Resources.EXE_EasyImageStore,Resources.DESC_EasyImageStore,Resources.DEST_EasyImageStore,true),
            new SearchDataModel(Resources.EXE_CameraSettingTool,Resources.DESC_CameraSettingTool,Resources.DEST_CameraSettingTool,true),
            new SearchDataModel(Resources.EXE_VALDERIA_EVP_Guidance,Resources.DESC_VALDERIA_EVP_Guidance,Resources.DEST_VALDERIA_EVP_Guidance,true),
            new SearchDataModel(Resources.EXE_EVPCalWiz,Resources.DESC_EVPCalWiz,Resources.DEST_EVPCalWiz,true),
            new SearchDataModel(Resources.EXE_HandEyeCalWiz,Resources.DESC_HandEyeCalWiz,Resources.DEST_HandEyeCalWiz,true),
            new SearchDataModel(Resources.EXE_VALDERIA_EVP2_Guidance,Resources.DESC_VALDERIA_EVP2_Guidance,Resources.DEST_VALDERIA_EVP2_Guidance,true),
            new SearchDataModel(Resources.EXE_VALDERIA_PA_Guidance,Resources.DESC_VALDERIA_PA_Guidance,Resources.DEST_VALDERIA_PA_Guidance,true),
            new SearchDataModel(Resources.EXE_IoTDataShare,Resources.DESC_IoTDataShare,Resources.DEST_IoTDataShare,true),
            new SearchDataModel(Resources.EXE_IoTDSManagerCom,Resources.DESC_IoTDSManagerCom,Resources.DEST_IoTDSManagerCom,true),
            new SearchDataModel(Resources.EXE_IoTDSManager,Resources.DESC_IoTDSManager,Resources.DEST_IoTDSManager,true),
            new SearchDataModel(Resources.EXE_IoTDS_FileTransfer,Resources.DESC_IoTDS_FileTransfer,Resources.DEST_IoTDS_FileTransfer,true),
            new SearchDataModel(Resources.EXE_IoTDS_RmtConnection,Resources.DESC_IoTDS_RmtConnection,Resources.DEST_IoTDS_RmtConnection,true),
            new SearchDataModel(Resources.EXE_ORiN3Gateway,Resources.DESC_ORiN3Gateway,Resources.DEST_ORiN3Gateway,true),
            new SearchDataModel(Resources.EXE_IoTDataAnalyzer,Resources.DESC_IoTDataAnalyzer,Resources.DEST_IoTDataAnalyzer,true),
        };
        /// <summary>
        /// Preset service list of two entries. The names are string literals rather than resources,
        /// so they stay the same under any resource culture. The description is null, so code that
        /// reads these entries must handle a missing description. Each entry reuses the DEST_
        /// resource of a process-list entry with the matching resource key, so both lists hold the
        /// same destination value for those keys. As with the process list, only the reference is
        /// readonly, and the shared list contents can still be changed.
        /// </summary>
        public static readonly List<SearchDataModel> RESV_SERVICE_NAME_LIST = new List<SearchDataModel>(){
            new SearchDataModel("bCapService",null,Resources.DEST_bCapService,true),
            new SearchDataModel("CaoOPCUA",null,Resources.DEST_CaoOPCUA,true),
        };
    }
}
