/*
 * Stand-in for PTJobManager.dll, the disc-publishing robot's native job-manager library, which
 * can't be had here. It exports each JM_ function that CalibrationTool's JobManager.cs declares,
 * with those signatures, and does the plain work on a small in-memory state: one robot (ID 1)
 * with two drives (IDs 100 and 101), a queue of jobs, robot options, the bin selection, drive
 * trays, a status file and a log file. Strings are UTF-16, as JobManager.cs marshals them.
 */
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>

typedef uint32_t DWORD;
typedef uint16_t WCHAR;

enum
{
    JM_OK = 0,
    JM_XML_OPEN_ERR = 201,
    JM_XML_SAVE_ERR = 202,
    JM_XML_ERROR = 203,
    JM_INTERNAL_ERR = 204,
    JM_TRY_LATER = 205,
    JM_NO_ROBOTS = 206,
    JM_DRIVE_NOT_FOUND = 207
};

typedef struct { DWORD PrintQuality, InnerDiameter, OuterDiameter; } PrinterSettings2;
typedef struct { DWORD dwMediumFormat, dwTracks, dwUsed, dwMedium, dwMediumEx; } ImageInfo;
typedef struct { int32_t fEnabled, nLeftBinType, nRightBinType, nDefaultBin; } JM_BinSelection;

#define ROBOT_ID 1
#define NUM_DRIVES 2
#define MAX_JOBS 64
#define CD_AUDIO_SECTOR 2352
#define DATA_SECTOR 2048
#define CD_SECTORS 360000

static const DWORD driveIDs[NUM_DRIVES] = { 100, 101 };
static int initialized;
static int monitoring;
static DWORD language;
static DWORD robotOptions;
static PrinterSettings2 printerSettings = { 2, 24, 118 };
static JM_BinSelection binSelection;
static int driveOpen[NUM_DRIVES];
static DWORD jobs[MAX_JOBS];
static int jobPaused[MAX_JOBS];
static int jobCount;
static DWORD nextJobID = 1;
static char logPath[1024] = "PTJobManager.log";
static char statusPath[1024] = "PTJobManagerStatus.xml";

/* UTF-16 to UTF-8 for file names and log lines (characters below U+0800 are enough here). */
static void narrow(const WCHAR *in, char *out, size_t size)
{
    size_t n = 0;
    for (; in && *in && n + 3 < size; in++)
    {
        if (*in < 0x80)
            out[n++] = (char)*in;
        else
        {
            out[n++] = (char)(0xC0 | (*in >> 6));
            out[n++] = (char)(0x80 | (*in & 0x3F));
        }
    }
    out[n] = 0;
}

/* Writes text and its terminating 0 into a caller's buffer, which must hold them. */
static void widen_into(WCHAR *out, const char *text)
{
    size_t i = 0;
    if (!out)
        return;
    for (; text[i]; i++)
        out[i] = (WCHAR)(unsigned char)text[i];
    out[i] = 0;
}

static int drive_index(DWORD drive)
{
    for (int i = 0; i < NUM_DRIVES; i++)
        if (driveIDs[i] == drive)
            return i;
    return -1;
}

static int job_index(DWORD job)
{
    for (int i = 0; i < jobCount; i++)
        if (jobs[i] == job)
            return i;
    return -1;
}

static long file_size(const WCHAR *file)
{
    char name[1024];
    struct stat info;
    narrow(file, name, sizeof name);
    return stat(name, &info) == 0 && S_ISREG(info.st_mode) ? (long)info.st_size : -1;
}

DWORD JM_Initialize(const WCHAR *sPath, const WCHAR *sApp, const WCHAR *sVersion, int fUseJPCallback)
{
    char folder[900];
    narrow(sPath, folder, sizeof folder);
    snprintf(logPath, sizeof logPath, "%s%sPTJobManager.log", folder, folder[0] ? "/" : "");
    snprintf(statusPath, sizeof statusPath, "%s%sPTJobManagerStatus.xml", folder, folder[0] ? "/" : "");
    initialized = 1;
    jobCount = 0;
    memset(driveOpen, 0, sizeof driveOpen);
    return JM_OK;
}

DWORD JM_Terminate(void)
{
    if (!initialized)
        return JM_TRY_LATER;
    initialized = 0;
    monitoring = 0;
    return JM_OK;
}

DWORD JM_StartStopRobotMonitoring(int fStartMonitoring)
{
    if (!initialized)
        return JM_TRY_LATER;
    monitoring = fStartMonitoring != 0;
    return JM_OK;
}

DWORD JM_GetPrinterSettings(DWORD robotID, PrinterSettings2 *settings)
{
    if (!initialized)
        return JM_TRY_LATER;
    if (robotID != ROBOT_ID)
        return JM_NO_ROBOTS;
    *settings = printerSettings;
    return JM_OK;
}

DWORD JM_SetPrinterSettings(DWORD robotID, PrinterSettings2 *settings)
{
    if (!initialized)
        return JM_TRY_LATER;
    if (robotID != ROBOT_ID)
        return JM_NO_ROBOTS;
    printerSettings = *settings;
    return JM_OK;
}

/* Writes the job manager's status (robot, drive trays, job queue) to its status file, and that
 * file's path into sFile. */
DWORD JM_GetStatusFile(WCHAR *sFile)
{
    FILE *file;
    if (!initialized)
        return JM_TRY_LATER;
    file = fopen(statusPath, "w");
    if (!file)
        return JM_XML_SAVE_ERR;
    fprintf(file, "<Status><Robot ID=\"%u\" Options=\"%u\" Monitoring=\"%d\"/>\n", ROBOT_ID, robotOptions, monitoring);
    for (int i = 0; i < NUM_DRIVES; i++)
        fprintf(file, "<Drive ID=\"%u\" Open=\"%d\"/>\n", driveIDs[i], driveOpen[i]);
    for (int i = 0; i < jobCount; i++)
        fprintf(file, "<Job ID=\"%u\" Paused=\"%d\"/>\n", jobs[i], jobPaused[i]);
    fprintf(file, "</Status>\n");
    fclose(file);
    widen_into(sFile, statusPath);
    return JM_OK;
}

/* Queues a job for the job file named; its ID is one more than the last job's. */
DWORD JM_NewJob(const WCHAR *path, DWORD *nJobID)
{
    if (!initialized)
        return JM_TRY_LATER;
    if (file_size(path) < 0)
        return JM_XML_OPEN_ERR;
    if (jobCount == MAX_JOBS)
        return JM_INTERNAL_ERR;
    jobs[jobCount] = nextJobID++;
    jobPaused[jobCount] = 0;
    *nJobID = jobs[jobCount++];
    return JM_OK;
}

/* Pauses a job; it keeps its place in the queue. */
DWORD JM_PauseJob(DWORD dwJobID)
{
    int i = job_index(dwJobID);
    if (!initialized)
        return JM_TRY_LATER;
    if (i < 0)
        return JM_INTERNAL_ERR;
    jobPaused[i] = 1;
    return JM_OK;
}

DWORD JM_RobotSystemAction(DWORD hRobotID, DWORD dwAction)
{
    if (!initialized)
        return JM_TRY_LATER;
    return hRobotID == ROBOT_ID ? JM_OK : JM_NO_ROBOTS;
}

DWORD JM_CancelJob(DWORD hRobot, DWORD dwJobID)
{
    int i = job_index(dwJobID);
    if (!initialized)
        return JM_TRY_LATER;
    if (hRobot != ROBOT_ID)
        return JM_NO_ROBOTS;
    if (i < 0)
        return JM_INTERNAL_ERR;
    memmove(&jobs[i], &jobs[i + 1], (jobCount - i - 1) * sizeof jobs[0]);
    memmove(&jobPaused[i], &jobPaused[i + 1], (jobCount - i - 1) * sizeof jobPaused[0]);
    jobCount--;
    return JM_OK;
}

/* Moves a job nMoveUpDown places towards the front of the queue (negative: towards the back). */
DWORD JM_PromoteJob(DWORD dwJobID, int nMoveUpDown)
{
    int from = job_index(dwJobID), to;
    DWORD job;
    int paused;
    if (!initialized)
        return JM_TRY_LATER;
    if (from < 0)
        return JM_INTERNAL_ERR;
    to = from - nMoveUpDown;
    if (to < 0)
        to = 0;
    if (to > jobCount - 1)
        to = jobCount - 1;
    job = jobs[from];
    paused = jobPaused[from];
    for (int i = from; i < to; i++)
    {
        jobs[i] = jobs[i + 1];
        jobPaused[i] = jobPaused[i + 1];
    }
    for (int i = from; i > to; i--)
    {
        jobs[i] = jobs[i - 1];
        jobPaused[i] = jobPaused[i - 1];
    }
    jobs[to] = job;
    jobPaused[to] = paused;
    return JM_OK;
}

/* Fills up to *count IDs; *count becomes the number there are. */
static DWORD list_ids(const DWORD *ids, DWORD total, DWORD *out, DWORD *count)
{
    if (!initialized)
        return JM_TRY_LATER;
    for (DWORD i = 0; i < total && i < *count; i++)
        out[i] = ids[i];
    *count = total;
    return JM_OK;
}

DWORD JM_GetRobots(DWORD *nRobots, DWORD *pnNumRobots)
{
    static const DWORD robots[1] = { ROBOT_ID };
    return list_ids(robots, 1, nRobots, pnNumRobots);
}

DWORD JM_GetDrives(DWORD *nDrives, DWORD *pnNumDrives)
{
    return list_ids(driveIDs, NUM_DRIVES, nDrives, pnNumDrives);
}

DWORD JM_GetDriveBasicInfo(DWORD dwDriveID, WCHAR *sName, WCHAR *sSerial)
{
    char text[32];
    int i = drive_index(dwDriveID);
    if (!initialized)
        return JM_TRY_LATER;
    if (i < 0)
        return JM_DRIVE_NOT_FOUND;
    snprintf(text, sizeof text, "Recorder %d", i + 1);
    widen_into(sName, text);
    snprintf(text, sizeof text, "SN%06u", dwDriveID);
    widen_into(sSerial, text);
    return JM_OK;
}

DWORD JM_GetRobotBasicInfo(DWORD dwRobotID, WCHAR *sName, DWORD *RobotType, DWORD *NumberOfDrives)
{
    if (!initialized)
        return JM_TRY_LATER;
    if (dwRobotID != ROBOT_ID)
        return JM_NO_ROBOTS;
    widen_into(sName, "Disc Publisher");
    *RobotType = 1;
    *NumberOfDrives = NUM_DRIVES;
    return JM_OK;
}

/* Audio length in CD sectors of 2352 bytes. */
DWORD JM_ValidateAudio(const WCHAR *sFile, DWORD *nSectors)
{
    long size = file_size(sFile);
    if (!initialized)
        return JM_TRY_LATER;
    if (size < 0)
        return JM_XML_OPEN_ERR;
    *nSectors = (DWORD)((size + CD_AUDIO_SECTOR - 1) / CD_AUDIO_SECTOR);
    return JM_OK;
}

DWORD JM_SetLanguage(DWORD dwLanguage)
{
    language = dwLanguage;
    return JM_OK;
}

/* A disc can be read only while the drive's tray is closed. */
DWORD JM_GetDiscInfo(DWORD robotID, DWORD dwDriveID, DWORD dwAmountOfDetail)
{
    int i = drive_index(dwDriveID);
    if (!initialized)
        return JM_TRY_LATER;
    if (robotID != ROBOT_ID)
        return JM_NO_ROBOTS;
    if (i < 0)
        return JM_DRIVE_NOT_FOUND;
    return driveOpen[i] ? JM_TRY_LATER : JM_OK;
}

/* dwOpenOrClose: 0 opens the tray, 1 closes it. */
DWORD JM_OpenCloseDrive(DWORD dwDriveID, DWORD dwOpenOrClose, int fWaitToReturn)
{
    int i = drive_index(dwDriveID);
    if (!initialized)
        return JM_TRY_LATER;
    if (i < 0)
        return JM_DRIVE_NOT_FOUND;
    if (dwOpenOrClose > 1)
        return JM_INTERNAL_ERR;
    driveOpen[i] = dwOpenOrClose == 0;
    return JM_OK;
}

/* Image size in 2048-byte sectors, one track; medium 0 (CD) when it fits a CD, else 1 (DVD). */
DWORD JM_GetImageInfo(const WCHAR *sFile, ImageInfo *info)
{
    long size = file_size(sFile);
    if (!initialized)
        return JM_TRY_LATER;
    if (size < 0)
        return JM_XML_OPEN_ERR;
    info->dwMediumFormat = 0;
    info->dwTracks = 1;
    info->dwUsed = (DWORD)((size + DATA_SECTOR - 1) / DATA_SECTOR);
    info->dwMedium = info->dwUsed <= CD_SECTORS ? 0 : 1;
    info->dwMediumEx = 0;
    return JM_OK;
}

DWORD JM_GetRobotOptions(DWORD hRobotID, DWORD *dwAction)
{
    if (!initialized)
        return JM_TRY_LATER;
    if (hRobotID != ROBOT_ID)
        return JM_NO_ROBOTS;
    *dwAction = robotOptions;
    return JM_OK;
}

DWORD JM_SetRobotOptions(DWORD hRobotID, DWORD dwAction)
{
    if (!initialized)
        return JM_TRY_LATER;
    if (hRobotID != ROBOT_ID)
        return JM_NO_ROBOTS;
    robotOptions = dwAction;
    return JM_OK;
}

DWORD JM_SetBinSelection(JM_BinSelection *selection)
{
    if (!initialized)
        return JM_TRY_LATER;
    binSelection = *selection;
    return JM_OK;
}

DWORD JM_GetBinSelection(JM_BinSelection *selection)
{
    if (!initialized)
        return JM_TRY_LATER;
    *selection = binSelection;
    return JM_OK;
}

DWORD JM_DisconnectRobot(DWORD hRobotID)
{
    if (!initialized)
        return JM_TRY_LATER;
    return hRobotID == ROBOT_ID ? JM_OK : JM_NO_ROBOTS;
}

/* Appends "time level job robot: text" to PTJobManager.log in the folder given to JM_Initialize. */
DWORD JM_LogStringW(DWORD dwLevel, DWORD hJobID, const WCHAR *sRobot, const WCHAR *sLog)
{
    char robot[256], text[2048], stamp[32];
    time_t now = time(NULL);
    FILE *file = fopen(logPath, "a");
    if (!file)
        return JM_XML_SAVE_ERR;
    narrow(sRobot, robot, sizeof robot);
    narrow(sLog, text, sizeof text);
    strftime(stamp, sizeof stamp, "%Y-%m-%d %H:%M:%S", localtime(&now));
    fprintf(file, "%s %u %u %s: %s\n", stamp, dwLevel, hJobID, robot, text);
    fclose(file);
    return JM_OK;
}
