/*
 * Stands in for coredll.dll, the Windows CE system library, on this machine: each function the
 * programs call at run time here, built as libcoredll.so, which Mono loads for
 * DllImport("coredll.dll"). One function per call; add new ones below.
 *
 * Strings are UTF-16 (WCHAR), as the C# side marshals them.
 */
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <time.h>
#include <unistd.h>
#include <sys/types.h>

typedef uint16_t WCHAR;
typedef int BOOL;
#define TRUE 1
#define FALSE 0

/* Copies an ASCII string into a WCHAR buffer of size characters, always terminated. */
static void to_wide(const char *s, WCHAR *buf, unsigned size)
{
    unsigned i = 0;
    if (size == 0)
        return;
    for (; s[i] && i + 1 < size; i++)
        buf[i] = (unsigned char)s[i];
    buf[i] = 0;
}

/* Reads the first line of a file into buf; returns FALSE when the file cannot be read. */
static BOOL read_line(const char *path, char *buf, size_t size)
{
    FILE *f = fopen(path, "r");
    if (!f)
        return FALSE;
    if (!fgets(buf, (int)size, f)) {
        fclose(f);
        return FALSE;
    }
    fclose(f);
    buf[strcspn(buf, "\r\n")] = 0;
    return TRUE;
}

#define SPI_GETPLATFORMTYPE         0x101
#define SPI_GETOEMINFO              0x102
#define SPI_GETPLATFORMNAME         0x104
#define SPI_GETPLATFORMMANUFACTURER 0x106
#define SPI_GETUUID                 0x107

/*
 * The platform queries of Base.Common.Win32 (GetPlatformType, GetOemInfo, GetPlatformName,
 * GetPlatformManuFacturer, GetUUid). This machine is a desktop computer, not a handheld, so it
 * answers with the names the programs give the desktop platform ("Windows" by "Microsoft");
 * the UUID is the machine's id. Other actions are not supported, as on the desktop.
 */
BOOL SystemParametersInfo(unsigned action, unsigned param, void *pv, unsigned winini)
{
    char id[256];
    WCHAR *buf = (WCHAR *)pv;

    switch (action) {
    case SPI_GETPLATFORMTYPE:
    case SPI_GETPLATFORMNAME:
        to_wide("Windows", buf, param);
        return TRUE;
    case SPI_GETOEMINFO:
    case SPI_GETPLATFORMMANUFACTURER:
        to_wide("Microsoft", buf, param);
        return TRUE;
    case SPI_GETUUID:
        if (!read_line("/etc/machine-id", id, sizeof id))
            return FALSE;
        to_wide(id, buf, param);
        return TRUE;
    default:
        return FALSE;
    }
}

/*
 * Keeps a handheld from suspending while the program works. A desktop computer has no such
 * idle-suspend timer, so there is nothing to reset.
 */
void SystemIdleTimerReset(void)
{
}

/* A FILETIME counts 100 ns from 1601-01-01; this many seconds lie between then and 1970. */
#define FILETIME_UNIX_SECONDS 11644473600LL

typedef struct {
    uint16_t wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SYSTEMTIME;

/* Shifts a UTC file time by the offset of the local time zone at that moment. */
BOOL FileTimeToLocalFileTime(const int64_t *fileTime, int64_t *localFileTime)
{
    time_t t = (time_t)(*fileTime / 10000000LL - FILETIME_UNIX_SECONDS);
    struct tm local;
    if (localtime_r(&t, &local) == NULL)
        return FALSE;
    *localFileTime = *fileTime + (int64_t)local.tm_gmtoff * 10000000LL;
    return TRUE;
}

/* Splits a file time into its calendar fields, in the time the file time is given in. */
BOOL FileTimeToSystemTime(const int64_t *fileTime, SYSTEMTIME *systemTime)
{
    time_t t = (time_t)(*fileTime / 10000000LL - FILETIME_UNIX_SECONDS);
    struct tm tm;
    if (gmtime_r(&t, &tm) == NULL)
        return FALSE;
    systemTime->wYear = (uint16_t)(tm.tm_year + 1900);
    systemTime->wMonth = (uint16_t)(tm.tm_mon + 1);
    systemTime->wDayOfWeek = (uint16_t)tm.tm_wday;
    systemTime->wDay = (uint16_t)tm.tm_mday;
    systemTime->wHour = (uint16_t)tm.tm_hour;
    systemTime->wMinute = (uint16_t)tm.tm_min;
    systemTime->wSecond = (uint16_t)tm.tm_sec;
    systemTime->wMilliseconds = (uint16_t)((*fileTime / 10000LL) % 1000);
    return TRUE;
}

/*
 * Starts a program at the given local time (BRINENOR.NET's restart after idle time): a detached
 * child process waits until then and runs it, a .NET program, through mono.
 */
BOOL CeRunAppAtTime(const WCHAR *appName, const SYSTEMTIME *runTime)
{
    char path[4096];
    size_t i;
    for (i = 0; appName[i] != 0 && i < sizeof path - 1; i++)
        path[i] = appName[i] < 0x80 ? (char)appName[i] : '?';
    path[i] = 0;

    struct tm at = {0};
    at.tm_year = runTime->wYear - 1900;
    at.tm_mon = runTime->wMonth - 1;
    at.tm_mday = runTime->wDay;
    at.tm_hour = runTime->wHour;
    at.tm_min = runTime->wMinute;
    at.tm_sec = runTime->wSecond;
    at.tm_isdst = -1;
    time_t when = mktime(&at);
    if (when == (time_t)-1)
        return FALSE;

    pid_t pid = fork();
    if (pid < 0)
        return FALSE;
    if (pid == 0) {
        setsid();
        time_t now = time(NULL);
        if (when > now)
            sleep((unsigned)(when - now));
        execlp("mono", "mono", path, (char *)NULL);
        _exit(127);
    }
    return TRUE;
}
