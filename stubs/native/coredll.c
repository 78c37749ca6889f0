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
