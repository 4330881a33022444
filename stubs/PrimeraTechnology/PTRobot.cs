// Stand-in for the robot maker's PTRobot API over a disc-publishing robot: a simulated robot kept
// in memory. Its setup comes from the environment variable PTROBOT_SIM, a list of key=value pairs
// separated by ';' (for example "bins=1;drives=0;discs=3"):
//   robots=1     robots found (0: none)          findafter=0  tries of EnumRobots that find none first
//   bins=2       input/output bins               discs=5,0    discs in Bin1, Bin2
//   drives=1     drives found by the library     listed=1     0: the robot's drives can't be listed yet
//   cover=0      status reads that find the cover open        movems=200   time one move takes
// The robot keeps its state (discs, drives, offsets) across Destroy and Initialize while that setup
// stays the same; a changed setup starts a new robot.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PrimeraTechnology
{
    public enum PTRobotReturn : uint
    {
        PTROBOT_RETURN_OK = 0,
        NoErrors = PTROBOT_RETURN_OK,
        PTROBOT_NOROBOTS = 1,
        PTROBOT_INVALID_ROBOT = 2,
        PTROBOT_INVALID_DRIVE = 3,
        PTROBOT_BUSY = 4,
        PTROBOT_NOT_INITIALIZED = 5
    }

    public enum SystemState
    {
        Ready,
        Busy,
        SystemReportingError
    }

    public enum SystemError
    {
        NoErrors,
        NoDisc,
        NeedToCloseCover,
        DriveNotEmpty,
        PrinterNotEmpty,
        StatusReadFailed
    }

    public enum DiscLocation
    {
        NA,
        Bin1,
        Bin2
    }

    public enum ClearDrive
    {
        NoClear
    }

    public class RobotInfo
    {
        public uint Robot;
        public uint NumBins;
        public uint NumDrives;
        public uint[] DriveIDs = new uint[0];
    }

    public class RobotStatus
    {
        public SystemState SystemState;
        public SystemError SystemError;
    }

    /// <summary>The robot's calibration offsets, in motor steps.</summary>
    public struct RobotOffsets
    {
        public int DriveOffset;
        public int PrinterOffset;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct PrinterSettings2
    {
        public uint PrintQuality;
        public uint InnerDiameter;
        public uint OuterDiameter;
    }

    public static class PTRobot
    {
        private const uint RobotHandle = 1;
        private const uint FirstDriveID = 100;

        private static readonly object sync = new object();
        private static Dictionary<string, string> setup;
        private static string loadedSetup;
        private static bool initialized;
        private static int enumTries;
        private static int coverOpenReads;
        private static int moveMs;
        private static uint options;
        private static RobotOffsets offsets;
        private static int[] binDiscs;
        private static List<uint> systemDrives;
        private static List<uint> robotDrives;
        private static HashSet<uint> drivesWithDisc;
        private static bool printerHasDisc;
        private static DateTime busyUntil;
        private static SystemError error;

        private static int Setting(string key, int fallback)
        {
            string value;
            return setup.TryGetValue(key, out value) ? int.Parse(value) : fallback;
        }

        public static PTRobotReturn Initialize()
        {
            lock (sync)
            {
                string text = Environment.GetEnvironmentVariable("PTROBOT_SIM") ?? "";
                initialized = true;
                if (text == loadedSetup)
                    return PTRobotReturn.PTROBOT_RETURN_OK;
                loadedSetup = text;
                setup = new Dictionary<string, string>();
                foreach (string pair in text.Split(';'))
                {
                    string[] kv = pair.Split('=');
                    if (kv.Length == 2)
                        setup[kv[0].Trim().ToLowerInvariant()] = kv[1].Trim();
                }
                string[] discs = setup.ContainsKey("discs") ? setup["discs"].Split(',') : new[] { "5", "0" };
                binDiscs = new int[Setting("bins", 2)];
                for (int i = 0; i < binDiscs.Length && i < discs.Length; i++)
                    binDiscs[i] = int.Parse(discs[i]);
                systemDrives = new List<uint>();
                for (uint i = 0; i < Setting("drives", 1); i++)
                    systemDrives.Add(FirstDriveID + i);
                robotDrives = Setting("listed", 1) == 1 ? new List<uint>(systemDrives) : null;
                drivesWithDisc = new HashSet<uint>();
                coverOpenReads = Setting("cover", 0);
                moveMs = Setting("movems", 200);
                enumTries = 0;
                options = 0;
                offsets = new RobotOffsets();
                printerHasDisc = false;
                error = SystemError.NoErrors;
                busyUntil = DateTime.MinValue;
                return PTRobotReturn.PTROBOT_RETURN_OK;
            }
        }

        public static PTRobotReturn Destroy()
        {
            lock (sync)
            {
                initialized = false;
                return PTRobotReturn.PTROBOT_RETURN_OK;
            }
        }

        /// <summary>Writes the robot handle at hRobots and the number found in nRobots; both stay as they are when none is found.</summary>
        public static PTRobotReturn EnumRobots(ref uint hRobots, ref uint nRobots)
        {
            lock (sync)
            {
                if (!initialized)
                    return PTRobotReturn.PTROBOT_NOT_INITIALIZED;
                enumTries++;
                if (Setting("robots", 1) == 0 || enumTries <= Setting("findafter", 0) || nRobots == 0)
                    return PTRobotReturn.PTROBOT_NOROBOTS;
                hRobots = RobotHandle;
                nRobots = 1;
                return PTRobotReturn.PTROBOT_RETURN_OK;
            }
        }

        public static PTRobotReturn EnumDrives(uint hRobot, ref uint hDrives, ref uint nDrives)
        {
            lock (sync)
            {
                PTRobotReturn ret = Check(hRobot);
                if (ret != PTRobotReturn.PTROBOT_RETURN_OK)
                    return ret;
                if (robotDrives == null)
                    return PTRobotReturn.PTROBOT_INVALID_DRIVE;
                return CopyDrives(robotDrives, ref hDrives, ref nDrives);
            }
        }

        /// <summary>The drives the library finds on the system, whether or not the robot has them yet.</summary>
        public static PTRobotReturn EnumSystemDrives(ref uint hDrives, ref uint nDrives)
        {
            lock (sync)
            {
                if (!initialized)
                    return PTRobotReturn.PTROBOT_NOT_INITIALIZED;
                return CopyDrives(systemDrives, ref hDrives, ref nDrives);
            }
        }

        /// <summary>Sets the robot's drives, in the order given (top drive first).</summary>
        public static unsafe PTRobotReturn SetRobotDrives(uint hRobot, ref uint hDrives, uint nDrives)
        {
            lock (sync)
            {
                PTRobotReturn ret = Check(hRobot);
                if (ret != PTRobotReturn.PTROBOT_RETURN_OK)
                    return ret;
                List<uint> order = new List<uint>();
                fixed (uint* drives = &hDrives)
                {
                    for (int i = 0; i < nDrives; i++)
                    {
                        if (!systemDrives.Contains(drives[i]))
                            return PTRobotReturn.PTROBOT_INVALID_DRIVE;
                        order.Add(drives[i]);
                    }
                }
                robotDrives = order;
                return PTRobotReturn.PTROBOT_RETURN_OK;
            }
        }

        private static unsafe PTRobotReturn CopyDrives(List<uint> drives, ref uint hDrives, ref uint nDrives)
        {
            fixed (uint* target = &hDrives)
            {
                for (int i = 0; i < drives.Count && i < nDrives; i++)
                    target[i] = drives[i];
            }
            nDrives = (uint)drives.Count;
            return PTRobotReturn.PTROBOT_RETURN_OK;
        }

        public static PTRobotReturn GetRobotInfo(uint hRobot, ref RobotInfo info)
        {
            lock (sync)
            {
                PTRobotReturn ret = Check(hRobot);
                if (ret != PTRobotReturn.PTROBOT_RETURN_OK)
                    return ret;
                uint[] drives = robotDrives == null ? new uint[0] : robotDrives.ToArray();
                info.Robot = hRobot;
                info.NumBins = (uint)binDiscs.Length;
                info.NumDrives = (uint)drives.Length;
                info.DriveIDs = drives;
                return PTRobotReturn.PTROBOT_RETURN_OK;
            }
        }

        public static PTRobotReturn GetRobotStatus(uint hRobot, ref RobotStatus status)
        {
            lock (sync)
            {
                PTRobotReturn ret = Check(hRobot);
                if (ret != PTRobotReturn.PTROBOT_RETURN_OK)
                    return ret;
                if (coverOpenReads > 0)
                {
                    coverOpenReads--;
                    status.SystemState = SystemState.SystemReportingError;
                    status.SystemError = SystemError.NeedToCloseCover;
                }
                else if (DateTime.Now < busyUntil)
                {
                    status.SystemState = SystemState.Busy;
                    status.SystemError = SystemError.NoErrors;
                }
                else
                {
                    status.SystemState = error == SystemError.NoErrors ? SystemState.Ready : SystemState.SystemReportingError;
                    status.SystemError = error;
                }
                return PTRobotReturn.PTROBOT_RETURN_OK;
            }
        }

        public static PTRobotReturn GetRobotOptions(uint hRobot, ref uint dwOptions)
        {
            lock (sync)
            {
                PTRobotReturn ret = Check(hRobot);
                if (ret == PTRobotReturn.PTROBOT_RETURN_OK)
                    dwOptions = options;
                return ret;
            }
        }

        public static PTRobotReturn SetRobotOptions(uint hRobot, uint dwOptions)
        {
            lock (sync)
            {
                PTRobotReturn ret = Check(hRobot);
                if (ret == PTRobotReturn.PTROBOT_RETURN_OK)
                    options = dwOptions;
                return ret;
            }
        }

        public static PTRobotReturn GetRobotOffsets(uint hRobot, ref RobotOffsets robotOffsets)
        {
            lock (sync)
            {
                PTRobotReturn ret = Check(hRobot);
                if (ret == PTRobotReturn.PTROBOT_RETURN_OK)
                    robotOffsets = offsets;
                return ret;
            }
        }

        public static PTRobotReturn SetRobotOffsets(uint hRobot, ref RobotOffsets robotOffsets)
        {
            lock (sync)
            {
                PTRobotReturn ret = Check(hRobot);
                if (ret == PTRobotReturn.PTROBOT_RETURN_OK)
                    offsets = robotOffsets;
                return ret;
            }
        }

        /// <summary>Clears the error the last move left; the robot is then ready again.</summary>
        public static PTRobotReturn KillSystemError(uint hRobot, int nResetType)
        {
            lock (sync)
            {
                PTRobotReturn ret = Check(hRobot);
                if (ret == PTRobotReturn.PTROBOT_RETURN_OK)
                    error = SystemError.NoErrors;
                return ret;
            }
        }

        public static PTRobotReturn LoadPrinter(uint hRobot, DiscLocation from)
        {
            return Move(hRobot, () => printerHasDisc ? SystemError.PrinterNotEmpty : TakeFrom(from, ref printerHasDisc));
        }

        public static PTRobotReturn LoadDrive(uint hRobot, uint hDrive, DiscLocation from, ClearDrive clear)
        {
            if (!IsDrive(hDrive))
                return PTRobotReturn.PTROBOT_INVALID_DRIVE;
            return Move(hRobot, () =>
            {
                if (drivesWithDisc.Contains(hDrive))
                    return SystemError.DriveNotEmpty;
                bool loaded = false;
                SystemError result = TakeFrom(from, ref loaded);
                if (loaded)
                    drivesWithDisc.Add(hDrive);
                return result;
            });
        }

        public static PTRobotReturn LoadPrinterFromDrive(uint hRobot, uint hDrive)
        {
            if (!IsDrive(hDrive))
                return PTRobotReturn.PTROBOT_INVALID_DRIVE;
            return Move(hRobot, () =>
            {
                if (printerHasDisc)
                    return SystemError.PrinterNotEmpty;
                if (!drivesWithDisc.Remove(hDrive))
                    return SystemError.NoDisc;
                printerHasDisc = true;
                return SystemError.NoErrors;
            });
        }

        /// <summary>Puts the printer's disc into a bin; to NA it leaves the robot.</summary>
        public static PTRobotReturn UnLoadPrinter(uint hRobot, DiscLocation to)
        {
            return Move(hRobot, () =>
            {
                if (!printerHasDisc)
                    return SystemError.NoDisc;
                printerHasDisc = false;
                if (to != DiscLocation.NA)
                    binDiscs[(int)to - 1]++;
                return SystemError.NoErrors;
            });
        }

        private static bool IsDrive(uint hDrive)
        {
            lock (sync)
            {
                return !initialized || (robotDrives != null && robotDrives.Contains(hDrive));
            }
        }

        private static SystemError TakeFrom(DiscLocation from, ref bool target)
        {
            int bin = (int)from - 1;
            if (bin < 0 || bin >= binDiscs.Length || binDiscs[bin] == 0)
                return SystemError.NoDisc;
            binDiscs[bin]--;
            target = true;
            return SystemError.NoErrors;
        }

        /// <summary>Starts a move: the robot is busy for the move time, then ready or in the move's error.</summary>
        private static PTRobotReturn Move(uint hRobot, Func<SystemError> move)
        {
            lock (sync)
            {
                PTRobotReturn ret = Check(hRobot);
                if (ret != PTRobotReturn.PTROBOT_RETURN_OK)
                    return ret;
                if (DateTime.Now < busyUntil)
                    return PTRobotReturn.PTROBOT_BUSY;
                if (error == SystemError.NoErrors)
                    error = move();
                busyUntil = DateTime.Now.AddMilliseconds(moveMs);
                return PTRobotReturn.PTROBOT_RETURN_OK;
            }
        }

        private static PTRobotReturn Check(uint hRobot)
        {
            if (!initialized)
                return PTRobotReturn.PTROBOT_NOT_INITIALIZED;
            return hRobot == RobotHandle && Setting("robots", 1) != 0 ? PTRobotReturn.PTROBOT_RETURN_OK : PTRobotReturn.PTROBOT_INVALID_ROBOT;
        }
    }
}
