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

/* ---- Calls of the device plug-ins (012 Honeywell, 019 SoundDevice) ---- */

#include <stdlib.h>
#include <pthread.h>
#include <dirent.h>
#include <unistd.h>
#include <sys/wait.h>

typedef void *HANDLE;

/* Converts a WCHAR string to UTF-8 into buf (characters above 0x7F become '?'). */
static void from_wide(const WCHAR *s, char *buf, size_t size)
{
    size_t i = 0;
    for (; s && s[i] && i + 1 < size; i++)
        buf[i] = s[i] < 0x80 ? (char)s[i] : '?';
    buf[i] = 0;
}

#define LMEM_ZEROINIT 0x0040

/* LocalAlloc and LocalFree, which the code imports by their ordinals #33 and #36. */
void *ce_local_alloc(unsigned flags, unsigned bytes) __asm__("\"#33\"");
void *ce_local_alloc(unsigned flags, unsigned bytes)
{
    void *p = malloc(bytes ? bytes : 1);
    if (p && (flags & LMEM_ZEROINIT))
        memset(p, 0, bytes);
    return p;
}

/* Returns NULL on success, as LocalFree does. */
void *ce_local_free(void *mem) __asm__("\"#36\"");
void *ce_local_free(void *mem)
{
    free(mem);
    return NULL;
}

/* Event objects: CreateEvent, EventModify (EVENT_PULSE 1, EVENT_RESET 2, EVENT_SET 3) and
 * CloseHandle on them. */
struct event {
    unsigned tag;
    int manual_reset;
    int signalled;
    pthread_mutex_t lock;
    pthread_cond_t cond;
};
#define EVENT_TAG 0x45564E54u

HANDLE CreateEvent(void *attributes, BOOL manual_reset, BOOL initial_state, const char *name)
{
    struct event *e = calloc(1, sizeof *e);
    if (!e)
        return NULL;
    e->tag = EVENT_TAG;
    e->manual_reset = manual_reset;
    e->signalled = initial_state;
    pthread_mutex_init(&e->lock, NULL);
    pthread_cond_init(&e->cond, NULL);
    return e;
}

BOOL EventModify(HANDLE h, unsigned func)
{
    struct event *e = h;
    if (!e || e->tag != EVENT_TAG)
        return FALSE;
    pthread_mutex_lock(&e->lock);
    switch (func) {
    case 1: /* pulse: wakes the waiters, then leaves the event unsignalled */
        pthread_cond_broadcast(&e->cond);
        e->signalled = 0;
        break;
    case 2:
        e->signalled = 0;
        break;
    case 3:
        e->signalled = 1;
        pthread_cond_broadcast(&e->cond);
        break;
    default:
        pthread_mutex_unlock(&e->lock);
        return FALSE;
    }
    pthread_mutex_unlock(&e->lock);
    return TRUE;
}

BOOL CloseHandle(HANDLE h)
{
    struct event *e = h;
    if (!e || e->tag != EVENT_TAG)
        return FALSE;
    e->tag = 0;
    pthread_cond_destroy(&e->cond);
    pthread_mutex_destroy(&e->lock);
    free(e);
    return TRUE;
}

#define SND_ASYNC    0x0001
#define SND_FILENAME 0x00020000

/*
 * Plays a WAV file with the system's player (aplay), without waiting when SND_ASYNC is given.
 * The device path is read with '/' for '\'. A file that is not there plays nothing and gives
 * FALSE; only file names are played here.
 */
BOOL PlaySound(const WCHAR *sound, void *module, unsigned flags)
{
    char path[1024];
    pid_t pid;
    int status;

    if (!sound || !(flags & SND_FILENAME))
        return FALSE;
    from_wide(sound, path, sizeof path);
    for (char *c = path; *c; c++)
        if (*c == '\\')
            *c = '/';
    if (access(path, R_OK) != 0)
        return FALSE;
    pid = fork();
    if (pid < 0)
        return FALSE;
    if (pid == 0) {
        if (flags & SND_ASYNC && fork() != 0)
            _exit(0);
        execlp("aplay", "aplay", "-q", path, (char *)NULL);
        _exit(127);
    }
    waitpid(pid, &status, 0);
    return (flags & SND_ASYNC) || (WIFEXITED(status) && WEXITSTATUS(status) == 0);
}

#define NLED_SETTINGS_INFO_ID 2

struct nled_settings_info {
    int LedNum;
    int OffOnBlink;
    int TotalCycleTime;
    int OnTime;
    int OffTime;
    int MetaCycleOn;
    int MetaCycleOff;
};

static int by_name(const struct dirent **a, const struct dirent **b)
{
    return strcmp((*a)->d_name, (*b)->d_name);
}

/*
 * Switches notification LED number LedNum: the machine's LEDs under /sys/class/leds in name
 * order. Off (0) writes brightness 0, on (1) and blink (2) the LED's max_brightness. A machine
 * without that LED gives FALSE.
 */
BOOL NLedSetDevice(short id, struct nled_settings_info *info)
{
    struct dirent **names;
    char path[512], max[32] = "1";
    int n, i, found = 0;
    FILE *f;

    if (id != NLED_SETTINGS_INFO_ID || !info)
        return FALSE;
    n = scandir("/sys/class/leds", &names, NULL, by_name);
    if (n < 0)
        return FALSE;
    for (i = 0; i < n; i++) {
        if (names[i]->d_name[0] != '.' && found++ == info->LedNum) {
            snprintf(path, sizeof path, "/sys/class/leds/%s/max_brightness", names[i]->d_name);
            read_line(path, max, sizeof max);
            snprintf(path, sizeof path, "/sys/class/leds/%s/brightness", names[i]->d_name);
            found = -1;
            break;
        }
    }
    for (i = 0; i < n; i++)
        free(names[i]);
    free(names);
    if (found != -1)
        return FALSE;
    f = fopen(path, "w");
    if (!f)
        return FALSE;
    fputs(info->OffOnBlink ? max : "0", f);
    return fclose(f) == 0;
}
