/*
 * Wraps the native PTJobManager.dll job manager in P/Invoke declarations and thin static methods
 * that pass back its uint status codes unchanged. Strings go in as UTF-16 pointers. Text that the
 * library writes back lands in StringBuilder buffers of TextBufferLength characters, and the
 * wrappers copy it into the caller's ref string parameters. Initialize and the robot and drive
 * enumeration and info wrappers catch any managed exception from the call and return a fixed code
 * instead: 99 for Initialize and 1 for the others. The remaining wrappers let exceptions propagate
 * to the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;


using PrimeraTechnology;

namespace CalibrationTool
{
    public class JobManager
    {
        /// <summary>Characters the buffers for the names and paths the native calls write hold.</summary>
        private const int TextBufferLength = 260;

        /// <summary>
        /// Values rise by implicit increment, from 0 for PQ_LOW to 4 for PQ_BEST.
        /// </summary>
        public enum PTPrintQuality
        {
            PQ_LOW = 0,
            PQ_MED,
            PQ_BETTER,
            PQ_HIGH,
            PQ_BEST
        }
        /// <summary>
        /// Codes are set explicitly from 201 to 207, so they stay apart from the 99 and 1 that the
        /// wrappers below return themselves on a caught exception.
        /// </summary>
        public enum PTJobMgrErr
        {
            JM_XML_OPEN_ERR = 201,
            JM_XML_SAVE_ERR = 202,
            JM_XML_ERROR = 203,
            JM_INTERNAL_ERR = 204,
            JM_TRY_LATER = 205,
            JM_NO_ROBOTS = 206,
            JM_DRIVE_NOT_FOUND = 207
        };

        /// <summary>
        /// JM_OPEN_DRIVE is 0 and JM_CLOSE_DRIVE is 1; cast to uint, they fit the dwOpenClose
        /// argument of OpenCloseDrive.
        /// </summary>
        public enum PTJobMgrDrv
        {
            JM_OPEN_DRIVE = 0,
            JM_CLOSE_DRIVE,

        };

        #region DLL Includes
        /// <summary>
        /// The callback flag is an int here, so Initialize turns its bool into 1 or 0 before
        /// calling.
        /// </summary>
        [DllImport("PTJobManager.dll", CharSet = CharSet.Unicode)]
        public static extern uint JM_Initialize([MarshalAs(UnmanagedType.LPWStr)]string sPath, [MarshalAs(UnmanagedType.LPWStr)]string sApp, [MarshalAs(UnmanagedType.LPWStr)]string sVersion, int fUseJPCallback);

        [DllImport("PTJobManager.dll", CharSet = CharSet.Unicode)]
        public static extern uint JM_Terminate();

        [DllImport("PTJobManager.dll", CharSet = CharSet.Unicode)]
        public static extern uint JM_StartStopRobotMonitoring(bool fStartMonitoring);

        [DllImport("PTJobManager.dll", CharSet = CharSet.Unicode)]
        public static extern uint JM_GetPrinterSettings(uint robotID, ref PrinterSettings2 PrintSettings);

        [DllImport("PTJobManager.dll", CharSet = CharSet.Unicode)]
        public static extern uint JM_SetPrinterSettings(uint robotID, ref PrinterSettings2 PrintSettings);

        /// <summary>
        /// The marshaller hands the native side a buffer sized to the StringBuilder's capacity, so
        /// callers must create it with room for the path.
        /// </summary>
        [DllImport("PTJobManager.dll", CharSet = CharSet.Unicode)]
        public static extern uint JM_GetStatusFile([MarshalAs(UnmanagedType.LPWStr)]StringBuilder sFile);

        [DllImport("PTJobManager.dll", CharSet = CharSet.Unicode)]
        public static extern uint JM_NewJob([MarshalAs(UnmanagedType.LPWStr)]string path, ref uint nJobID);

        [DllImport("PTJobManager.dll")]
        public static extern uint JM_PauseJob(uint dwJobID);

        [DllImport("PTJobManager.dll")]
        public static extern uint JM_RobotSystemAction(uint hRobotID, uint dwAction);

        [DllImport("PTJobManager.dll")]
        public static extern uint JM_CancelJob(uint hRobot, uint dwJobID);

        [DllImport("PTJobManager.dll")]
        public static extern uint JM_PromoteJob(uint dwJobID, int nMoveUpDown);

        [DllImport("PTJobManager.dll")]
        public static extern uint JM_GetRobots(ref uint nRobots, ref uint pnNumRobots);

        [DllImport("PTJobManager.dll")]
        public static extern uint JM_GetDrives(ref uint nDrives, ref uint pnNumDrives);

        [DllImport("PTJobManager.dll", CharSet = CharSet.Unicode)]
        public static extern uint JM_GetDriveBasicInfo(uint dwDriveID, [MarshalAs(UnmanagedType.LPWStr)]StringBuilder sName, [MarshalAs(UnmanagedType.LPWStr)]StringBuilder sSerial);

        [DllImport("PTJobManager.dll", CharSet = CharSet.Unicode)]
        public static extern uint JM_GetRobotBasicInfo(uint dwRobotID, [MarshalAs(UnmanagedType.LPWStr)]StringBuilder sName, ref uint RobotType, ref uint NumberOfDrives);

        [DllImport("PTJobManager.dll", CharSet = CharSet.Unicode)]
        public static extern uint JM_ValidateAudio([MarshalAs(UnmanagedType.LPWStr)]string sFile, ref uint nSectors);

        [DllImport("PTJobManager.dll")]
        public static extern uint JM_SetLanguage(uint dwLanguage);

        [DllImport("PTJobManager.dll")]
        public static extern uint JM_GetDiscInfo(uint robotID, uint dwDriveID, uint dwAmountOfDetail );

        /// <summary>
        /// A bool parameter without a MarshalAs attribute is marshalled as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("PTJobManager.dll")]
        public static extern uint JM_OpenCloseDrive(uint dwDriveID,
										            uint dwOpenOrClose,
										            bool fWaitToReturn);

        [DllImport("PTJobManager.dll", CharSet = CharSet.Unicode)]
	    public static extern uint JM_GetImageInfo([MarshalAs(UnmanagedType.LPWStr)]string sFile, ref ImageInfo ImgInfo);

        [DllImport("PTJobManager.dll")]
        public static extern uint JM_GetRobotOptions(uint hRobotID, ref uint dwAction);

        [DllImport("PTJobManager.dll")]
        public static extern uint JM_SetRobotOptions(uint hRobotID, uint dwAction);

        [DllImport("PTJobManager.dll")]
        public static extern uint JM_SetBinSelection(ref JM_BinSelection binSelection);

        [DllImport("PTJobManager.dll")]
        public static extern uint JM_GetBinSelection(ref JM_BinSelection binSelection);

        [DllImport("PTJobManager.dll")]
        public static extern uint JM_DisconnectRobot(uint hRobotID);
        #endregion

        #region JM functions

        /// <summary>
        /// Maps true to 1 and false to 0 for the native flag. Any managed exception from the call,
        /// for example a DllNotFoundException when PTJobManager.dll cannot be loaded, is turned
        /// into the return value 99. Native failure codes pass through untouched.
        /// </summary>
        public static uint Initialize(string sPath, string sAppName, string sAppVersion, bool fUseJPCallback)
        {
            uint dwRet = 0;

			try
            {
                if (fUseJPCallback)
                {
                    dwRet = JM_Initialize(sPath, sAppName, sAppVersion, 1);
                }
                else
                {
                    dwRet = JM_Initialize(sPath, sAppName, sAppVersion, 0);
                }
			}
			catch (Exception)
			{
				return 99;
			}
			return dwRet;
        }

        [DllImport("PTJobManager.dll", CharSet = CharSet.Unicode)]
        public static extern uint JM_LogStringW(uint dwLevel, uint hJobID, [MarshalAs(UnmanagedType.LPWStr)]string sRobot, [MarshalAs(UnmanagedType.LPWStr)]string sLog);

        /// <summary>
        /// Always logs at level 3 with job ID 0. It ignores the native result and returns 1
        /// whatever happened.
        /// </summary>
        public static uint LogString(string sRobot, string sLog)
        {
            JM_LogStringW(3, 0, sRobot, sLog);
            return 1;
        }

        public static uint Terminate()
        {
            return JM_Terminate();
        }

        /// <summary>
        /// Supplies a 260-character buffer and assigns sFile even when the native call reports
        /// failure, in which case the string may be empty. Exceptions are not caught here.
        /// </summary>
        public static uint GetStatusFile(ref string sFile)
        {
            StringBuilder file = new StringBuilder(TextBufferLength);
            uint dwRet = JM_GetStatusFile(file);
            sFile = file.ToString();
            return dwRet;
        }

        public static uint SystemAction(uint robotID, uint mySysAction)
        {
            return JM_RobotSystemAction(robotID, mySysAction);
        }

        public static uint DisconnectRobot(uint robotID)
        {
            return JM_DisconnectRobot(robotID);
        }

        /// <summary>
        /// Only a thrown exception becomes 1; any code the native call returns, including failures,
        /// goes back to the caller as is. robotArray is passed by reference, so the native side
        /// writes starting at that variable's address.
        /// </summary>
        public static uint GetRobots(ref uint robotArray, ref uint numRobots)
        {
            uint dwRet = 0;

			try
            {
                dwRet = JM_GetRobots(ref robotArray, ref numRobots);
			}
			catch (Exception)
			{
				dwRet = 1;
			}
			return dwRet;
        }

        /// <summary>
        /// Name is assigned only after the native call returns. If the call throws, the method
        /// returns 1 and Name keeps whatever value the caller passed in.
        /// </summary>
        public static uint GetRobotBasicInfo(uint robot, ref string Name, ref uint robotTypes, ref uint robotDrives)
        {
            uint dwRet = 0;
            StringBuilder name = new StringBuilder(TextBufferLength);

			try
            {
                dwRet = JM_GetRobotBasicInfo( robot, name, ref robotTypes, ref robotDrives );
                Name = name.ToString();
			}
			catch (Exception)
			{
				dwRet = 1;
			}
			return dwRet;
        }

        /// <summary>
        /// Both strings come from their own 260-character buffers and are copied back only after
        /// the call returns. If it throws, both ref strings stay unchanged and the result is 1.
        /// </summary>
        public static uint GetDriveBasicInfo(uint drive, ref string driveName, ref string driveSerial)
        {
            uint dwRet = 0;
            StringBuilder name = new StringBuilder(TextBufferLength);
            StringBuilder serial = new StringBuilder(TextBufferLength);

			try
            {
                dwRet = JM_GetDriveBasicInfo( drive, name, serial );
                driveName = name.ToString();
                driveSerial = serial.ToString();
			}
			catch (Exception)
			{
				dwRet = 1;
			}
			return dwRet;
        }

        /// <summary>
        /// Works the same way as GetRobots: native codes pass through, and only a thrown exception
        /// becomes 1.
        /// </summary>
        public static uint GetDrives(ref uint driveArray, ref uint numDrives)
        {
            uint dwRet = 0;

			try
            {
                dwRet = JM_GetDrives(ref driveArray, ref numDrives);
			}
			catch (Exception)
			{
				dwRet = 1;
			}
			return dwRet;
        }

        /// <summary>
        /// The native side writes the new job's identifier into nID. There is no exception handling
        /// here, so a load failure surfaces as an exception rather than as a code.
        /// </summary>
        public static uint NewJob(string sPath, ref uint nID)
        {
            return JM_NewJob(sPath, ref nID);
        }

		public static uint GetDiscInfo( uint robotID, uint dwDriveID, uint dwDetail )
        {
            return JM_GetDiscInfo(robotID, dwDriveID, dwDetail);
        }

        /// <summary>
        /// dwOpenClose takes the PTJobMgrDrv values cast to uint: 0 opens and 1 closes.
        /// </summary>
        public static uint OpenCloseDrive(uint dwDriveID, uint dwOpenClose, bool fWaitToReturn)
        {
            return JM_OpenCloseDrive(dwDriveID, dwOpenClose, fWaitToReturn);
        }

        public static uint PauseJob(uint dwJobID)
        {
            return JM_PauseJob(dwJobID);
        }

        public static uint CancelJob(uint hRobot, uint dwJobID)
        {
            return JM_CancelJob(hRobot, dwJobID);
        }

        public static uint SetLanguage(uint dwLanguage)
        {
            return JM_SetLanguage(dwLanguage);
        }

        /// <summary>
        /// nMoveUpDown is signed and passed unchanged; its meaning is decided by the native
        /// library.
        /// </summary>
        public static uint PromoteJob(uint dwJobID, int nMoveUpDown)
        {
            return JM_PromoteJob(dwJobID, nMoveUpDown);
        }

        public static uint ValidateAudio(string sFile, ref uint nSectors)
        {
            return JM_ValidateAudio( sFile, ref nSectors );
         }

        /// <summary>
        /// Five uint fields laid out in declaration order, the default sequential layout for C#
        /// structs. The native call fills them in through the ref in GetImageInfo.
        /// </summary>
        public struct ImageInfo
        {
            public uint dwMediumFormat;
            public uint dwTracks;
            public uint dwUsed;
            public uint dwMedium;
            public uint dwMediumEx;
        };
		/// <summary>
		/// Every field is a 4-byte int, fEnabled included, so the struct passes by reference with
		/// four 32-bit slots in this order.
		/// </summary>
		public struct JM_BinSelection
		{
			public int fEnabled;
			public int nLeftBinType;
			public int nRightBinType;
			public int nDefaultBin;
		};

		/// <summary>
		/// ImgInfo is passed by reference, so the caller's struct receives whatever the native call
		/// writes into it.
		/// </summary>
		public static uint GetImageInfo(string sFile, ref ImageInfo ImgInfo)
		{
			return JM_GetImageInfo(sFile, ref ImgInfo);
		}
        /// <summary>
        /// The native call writes the current options into dwOption through the reference.
        /// </summary>
        public static uint GetRobotOptions(uint hRobotID, ref uint dwOption )
        {
            return JM_GetRobotOptions(hRobotID, ref dwOption);
        }

        public static uint SetRobotOptions(uint hRobotID, uint dwOption)
        {
            return JM_SetRobotOptions(hRobotID, dwOption);
        }

        /// <summary>
        /// Only binSelection is forwarded to the native call, by reference, so the caller's struct
        /// reflects any changes the library makes.
        /// </summary>
        public static uint SetBinSelection(uint hRobotID, ref JM_BinSelection binSelection)
        {
            return JM_SetBinSelection(ref binSelection);
        }

        /// <summary>
        /// The native call fills the caller's binSelection in place through the reference.
        /// </summary>
        public static uint GetBinSelection(uint hRobotID, ref JM_BinSelection binSelection)
        {
            return JM_GetBinSelection(ref binSelection);
        }

        #endregion
    }
}
