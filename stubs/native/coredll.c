/*
 * Stands in for coredll.dll, the Windows CE system library, on this machine: each function the
 * programs call at run time here, built as libcoredll.so, which Mono loads for
 * DllImport("coredll.dll"). One function per call; add new ones below.
 *
 * Strings are UTF-16 (WCHAR), as the C# side marshals them.
 */
#include <dirent.h>
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>
#include <sys/file.h>
#include <sys/sysinfo.h>
#include <sys/types.h>
#include <sys/utsname.h>
#include <sys/wait.h>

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

/* The value of the environment variable, or the desktop's name when it is not set. */
static const char *platform(const char *variable, const char *desktop)
{
    const char *value = getenv(variable);
    return value ? value : desktop;
}

/*
 * The platform queries of Base.Common.Win32 (GetPlatformType, GetOemInfo, GetPlatformName,
 * GetPlatformManuFacturer, GetUUid). The names are those of the handheld given in the
 * environment variables COREDLL_PLATFORMTYPE, COREDLL_OEMINFO, COREDLL_PLATFORMNAME and
 * COREDLL_PLATFORMMANUFACTURER; unset, they are the names the programs give the desktop platform
 * ("Windows" by "Microsoft"), as this machine is a desktop computer. The UUID is the machine's
 * id. Other actions are not supported, as on the desktop.
 */
BOOL SystemParametersInfo(unsigned action, unsigned param, void *pv, unsigned winini)
{
    char id[256];
    WCHAR *buf = (WCHAR *)pv;

    switch (action) {
    case SPI_GETPLATFORMTYPE:
        to_wide(platform("COREDLL_PLATFORMTYPE", "Windows"), buf, param);
        return TRUE;
    case SPI_GETPLATFORMNAME:
        to_wide(platform("COREDLL_PLATFORMNAME", "Windows"), buf, param);
        return TRUE;
    case SPI_GETOEMINFO:
        to_wide(platform("COREDLL_OEMINFO", "Microsoft"), buf, param);
        return TRUE;
    case SPI_GETPLATFORMMANUFACTURER:
        to_wide(platform("COREDLL_PLATFORMMANUFACTURER", "Microsoft"), buf, param);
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

/* ---- Core.Base: device id, processor, memory, power, message queue, input, volume ---- */

#define IOCTL_HAL_GET_DEVICEID 0x01010054

/*
 * The device id block of IOCTL_HAL_GET_DEVICEID (size, preset id offset and length, platform id
 * offset and length, then the ids), both ids taken from the machine's id. Other codes are not
 * supported.
 */
BOOL KernelIoControl(uint32_t code, void *in, uint32_t inSize, uint8_t *out, uint32_t outSize, uint32_t *returned)
{
    char id[64];
    uint8_t bytes[16];
    uint32_t header[5] = { 20 + 16 + 16, 20, 16, 36, 16 };
    int i;

    if (code != IOCTL_HAL_GET_DEVICEID || !read_line("/etc/machine-id", id, sizeof id) || strlen(id) < 32)
        return FALSE;
    if (!out || outSize < header[0])
        return FALSE;
    for (i = 0; i < 16; i++) {
        unsigned v;
        sscanf(id + 2 * i, "%2x", &v);
        bytes[i] = (uint8_t)v;
    }
    memcpy(out, header, sizeof header);
    memcpy(out + 20, bytes, 16);
    memcpy(out + 36, bytes, 16);
    if (returned)
        *returned = header[0];
    return TRUE;
}

typedef struct {
    uint16_t wProcessorArchitecture, wReserved;
    uint32_t dwPageSize;
    int32_t lpMinimumApplicationAddress, lpMaximumApplicationAddress;
    uint32_t dwActiveProcessorMask, dwNumberOfProcessors, dwProcessorType, dwAllocationGranularity;
    uint16_t wProcessorLevel, wProcessorRevision;
} SYSTEM_INFO;

/* PROCESSOR_ARCHITECTURE_* of this machine's processor family. */
static uint16_t architecture(void)
{
    struct utsname u;
    uname(&u);
    if (strstr(u.machine, "86"))
        return 0;
    if (!strncmp(u.machine, "arm", 3) || !strncmp(u.machine, "aarch64", 7))
        return 5;
    if (!strncmp(u.machine, "mips", 4))
        return 1;
    return 0xFFFF;
}

void GetSystemInfo(SYSTEM_INFO *info)
{
    long cpus = sysconf(_SC_NPROCESSORS_ONLN);
    memset(info, 0, sizeof *info);
    info->wProcessorArchitecture = architecture();
    info->dwPageSize = (uint32_t)sysconf(_SC_PAGESIZE);
    info->dwAllocationGranularity = info->dwPageSize;
    info->dwNumberOfProcessors = (uint32_t)cpus;
    info->dwActiveProcessorMask = cpus >= 32 ? 0xFFFFFFFFu : ((1u << cpus) - 1);
}

/* The base instruction set of the processor family (x86 32-bit, ARMv4, MIPS IV). */
BOOL QueryInstructionSet(uint32_t wanted, uint32_t *current)
{
    switch (architecture()) {
    case 0: *current = 0x00010001; return TRUE;
    case 5: *current = 0x05050000; return TRUE;
    case 1: *current = 0x01030000; return TRUE;
    default: return FALSE;
    }
}

typedef struct {
    uint32_t dwLength, dwMemoryLoad, dwTotalPhys, dwAvailPhys, dwTotalPageFile, dwAvailPageFile, dwTotalVirtual, dwAvailVirtual;
} MEMORYSTATUS;

static uint32_t clamp32(unsigned long long v)
{
    return v > 0xFFFFFFFFull ? 0xFFFFFFFFu : (uint32_t)v;
}

/* Memory figures of this machine (sizes above 4 GB are reported as 4 GB, as the fields are 32-bit). */
void GlobalMemoryStatus(MEMORYSTATUS *m)
{
    struct sysinfo s;
    unsigned long long total, avail, swap, freeswap;

    if (sysinfo(&s) != 0)
        return;
    total = (unsigned long long)s.totalram * s.mem_unit;
    avail = (unsigned long long)(s.freeram + s.bufferram) * s.mem_unit;
    swap = (unsigned long long)s.totalswap * s.mem_unit;
    freeswap = (unsigned long long)s.freeswap * s.mem_unit;
    m->dwMemoryLoad = total ? (uint32_t)(100 - avail * 100 / total) : 0;
    m->dwTotalPhys = clamp32(total);
    m->dwAvailPhys = clamp32(avail);
    m->dwTotalPageFile = clamp32(swap);
    m->dwAvailPageFile = clamp32(freeswap);
    m->dwTotalVirtual = clamp32(total + swap);
    m->dwAvailVirtual = clamp32(avail + freeswap);
}

typedef struct {
    void *BaseAddress, *AllocationBase;
    uint32_t AllocationProtect;
    size_t RegionSize;
    uint32_t State, Protect, Type;
} MEMORY_BASIC_INFORMATION;

/* The mapping of this process that holds the address, read from /proc/self/maps. */
int VirtualQuery(void *address, MEMORY_BASIC_INFORMATION *info, int length)
{
    FILE *f = fopen("/proc/self/maps", "r");
    char line[512], perms[8];
    unsigned long start, end, a = (unsigned long)address;

    if (!f)
        return 0;
    while (fgets(line, sizeof line, f)) {
        if (sscanf(line, "%lx-%lx %7s", &start, &end, perms) != 3 || a < start || a >= end)
            continue;
        fclose(f);
        memset(info, 0, sizeof *info);
        info->BaseAddress = info->AllocationBase = (void *)start;
        info->RegionSize = end - start;
        info->State = 0x1000; /* MEM_COMMIT */
        if (perms[2] == 'x')
            info->Protect = perms[1] == 'w' ? 0x40 : 0x20; /* PAGE_EXECUTE_READWRITE / _READ */
        else
            info->Protect = perms[1] == 'w' ? 0x04 : (perms[0] == 'r' ? 0x02 : 0x01);
        info->AllocationProtect = info->Protect;
        info->Type = perms[3] == 'p' ? 0x20000 : 0x40000; /* MEM_PRIVATE / MEM_MAPPED */
        return (int)sizeof *info;
    }
    fclose(f);
    return 0;
}

typedef struct {
    uint8_t ACLineStatus, BatteryFlag, BatteryLifePercent, Reserved1;
    uint32_t BatteryLifeTime, BatteryFullLifeTime;
    uint8_t Reserved2, BackupBatteryFlag, BackupBatteryLifePercent, Reserved3;
    uint32_t BackupBatteryLifeTime, BackupBatteryFullLifeTime, BatteryVoltage;
    int32_t BatteryCurrent, BatteryAverageCurrent;
    uint32_t BatteryAverageInterval;
    int32_t BatterymAHourConsumed, BatteryTemperature;
    uint32_t BackupBatteryVoltage;
    uint8_t BatteryChemistry;
} SYSTEM_POWER_STATUS_EX2;

static long read_number(const char *dir, const char *name, long fallback)
{
    char path[600], line[64];
    snprintf(path, sizeof path, "%s/%s", dir, name);
    return read_line(path, line, sizeof line) ? atol(line) : fallback;
}

/*
 * Power state from /sys/class/power_supply: mains online or not, and the first battery's
 * charge, voltage, current and temperature. Without a battery the flags say "no battery"
 * and the unknown values are 255 / 0xFFFFFFFF; there is no backup battery.
 */
uint32_t GetSystemPowerStatusEx2(SYSTEM_POWER_STATUS_EX2 *p, uint32_t len, BOOL update)
{
    const char *root = "/sys/class/power_supply";
    char dir[300], path[600], type[32];
    int mains = -1, battery = 0;
    DIR *d;
    struct dirent *e;

    if (!p || len < sizeof *p)
        return 0;
    memset(p, 0, sizeof *p);
    p->BatteryFlag = p->BackupBatteryFlag = 128; /* BATTERY_FLAG_NO_BATTERY */
    p->BatteryLifePercent = p->BackupBatteryLifePercent = 255;
    p->BatteryLifeTime = p->BatteryFullLifeTime = 0xFFFFFFFF;
    p->BackupBatteryLifeTime = p->BackupBatteryFullLifeTime = 0xFFFFFFFF;
    if ((d = opendir(root)) != NULL) {
        while ((e = readdir(d)) != NULL) {
            if (e->d_name[0] == '.')
                continue;
            snprintf(dir, sizeof dir, "%s/%s", root, e->d_name);
            snprintf(path, sizeof path, "%s/type", dir);
            if (!read_line(path, type, sizeof type))
                continue;
            if (!strcmp(type, "Mains")) {
                if (mains != 1)
                    mains = read_number(dir, "online", 0) ? 1 : 0;
            } else if (!strcmp(type, "Battery") && !battery) {
                long percent = read_number(dir, "capacity", -1);
                battery = 1;
                p->BatteryLifePercent = percent < 0 ? 255 : (uint8_t)percent;
                p->BatteryFlag = percent < 0 ? 255 : (percent > 66 ? 1 : percent > 33 ? 0 : percent > 5 ? 2 : 4);
                p->BatteryVoltage = (uint32_t)(read_number(dir, "voltage_now", 0) / 1000); /* mV */
                p->BatteryCurrent = (int32_t)(read_number(dir, "current_now", 0) / 1000);  /* mA */
                p->BatteryTemperature = (int32_t)read_number(dir, "temp", 0);              /* 0.1 C */
            }
        }
        closedir(d);
    }
    /* A machine without battery or mains entry runs from the mains. */
    p->ACLineStatus = mains < 0 ? (battery ? 255 : 1) : (uint8_t)mains;
    return sizeof *p;
}

/*
 * The native message queue of this process. Under Mono, Windows Forms keeps its window messages
 * in its own managed queue, so the native queue holds no message: PeekMessage finds none.
 */
typedef struct { void *hwnd; int32_t message; intptr_t wParam, lParam; int32_t time, x, y; } MSG;

BOOL PeekMessage(MSG *msg, void *hwnd, unsigned min, unsigned max, unsigned remove) { return FALSE; }
BOOL GetMessageW(MSG *msg, void *hwnd, unsigned min, unsigned max) { return FALSE; }
BOOL TranslateMessage(MSG *msg) { return FALSE; }
BOOL DispatchMessage(MSG *msg) { return FALSE; }

/* The soft input panel: this machine has a keyboard and no input panel to show. */
BOOL SipShowIM(int flag)
{
    return FALSE;
}

/* The wave-out volume of this process (both channels in one 32-bit value). */
static uint32_t wave_volume = 0xFFFFFFFF;

unsigned waveOutSetVolume(void *device, uint32_t volume)
{
    wave_volume = volume;
    return 0; /* MMSYSERR_NOERROR */
}

unsigned waveOutGetVolume(void *device, uint32_t *volume)
{
    *volume = wave_volume;
    return 0;
}

/* Virtual-key code to X keysym for the keys the programs send. */
static unsigned long keysym_of(uint8_t vk)
{
    if (vk == 27) return 0xff1b;                      /* Escape */
    if (vk == 13) return 0xff0d;                      /* Return */
    if (vk == 188) return 0x2c;                       /* comma */
    if (vk >= 0x70 && vk <= 0x87) return 0xffbe + (vk - 0x70); /* F1..F24 */
    if ((vk >= '0' && vk <= '9') || (vk >= 'A' && vk <= 'Z')) return vk | 0x20;
    return 0;
}

/* Sends the key to the X display the program runs on, through the XTest extension. */
void keybd_event(uint8_t vk, uint8_t scan, int32_t flags, int32_t extra)
{
    static void *x11, *xtst, *display;
    static void *(*open_display)(const char *);
    static unsigned char (*keysym_to_keycode)(void *, unsigned long);
    static int (*fake_key)(void *, unsigned, int, unsigned long);
    static int (*flush)(void *);
    unsigned long sym = keysym_of(vk);

    if (!display) {
        if (!x11) x11 = dlopen("libX11.so.6", RTLD_NOW);
        if (!xtst) xtst = dlopen("libXtst.so.6", RTLD_NOW);
        if (!x11 || !xtst) return;
        open_display = (void *(*)(const char *))dlsym(x11, "XOpenDisplay");
        keysym_to_keycode = (unsigned char (*)(void *, unsigned long))dlsym(x11, "XKeysymToKeycode");
        flush = (int (*)(void *))dlsym(x11, "XFlush");
        fake_key = (int (*)(void *, unsigned, int, unsigned long))dlsym(xtst, "XTestFakeKeyEvent");
        if (!open_display || !keysym_to_keycode || !flush || !fake_key) return;
        display = open_display(NULL);
        if (!display) return;
    }
    if (!sym) return;
    fake_key(display, keysym_to_keycode(display, sym), (flags & 2) ? 0 : 1, 0); /* KEYEVENTF_KEYUP */
    flush(display);
}

typedef struct { int16_t wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds; } SYSTEMTIME;

/*
 * Setting the device clock. This machine's clock is not the program's to set (it serves every
 * other program here), so the request is refused as without the privilege to change it.
 */
BOOL SetSystemTime(const SYSTEMTIME *time)
{
    errno = EPERM;
    return FALSE;
}

/*
 * Power notifications: a message queue that RequestPowerNotifications subscribes to. This machine
 * sends no power transitions to programs, so the queue stays empty; WaitForSingleObject on it
 * waits until the queue is closed (then WAIT_FAILED) or the timeout passes (WAIT_TIMEOUT).
 */
typedef struct {
    pthread_mutex_t lock;
    pthread_cond_t changed;
    int closed;
    unsigned count;
} MSGQUEUE;

typedef struct { uint32_t dwSize, dwFlags, dwMaxMessages, cbMaxMessage; BOOL bReadAccess; } MSGQUEUEOPTIONS;

void *CreateMsgQueue(const char *name, MSGQUEUEOPTIONS *options)
{
    MSGQUEUE *q = calloc(1, sizeof *q);
    if (!q)
        return NULL;
    pthread_mutex_init(&q->lock, NULL);
    pthread_cond_init(&q->changed, NULL);
    return q;
}

void *RequestPowerNotifications(void *queue, uint32_t flags)
{
    return queue;
}

BOOL StopPowerNotifications(void *notifications)
{
    return notifications != NULL;
}

/* Opens or closes the device's unattended mode; there is no power manager to tell here. */
BOOL PowerPolicyNotify(int message, int flags)
{
    return TRUE;
}

uint32_t WaitForSingleObject(void *handle, int32_t milliseconds)
{
    MSGQUEUE *q = handle;
    uint32_t result;
    struct timespec until;

    if (!q)
        return 0xFFFFFFFF;
    clock_gettime(CLOCK_REALTIME, &until);
    until.tv_sec += milliseconds / 1000;
    until.tv_nsec += (long)(milliseconds % 1000) * 1000000;
    if (until.tv_nsec >= 1000000000) { until.tv_sec++; until.tv_nsec -= 1000000000; }
    pthread_mutex_lock(&q->lock);
    while (!q->closed && q->count == 0) {
        if (milliseconds == -1)
            pthread_cond_wait(&q->changed, &q->lock);
        else if (pthread_cond_timedwait(&q->changed, &q->lock, &until) == ETIMEDOUT)
            break;
    }
    result = q->closed ? 0xFFFFFFFF : (q->count ? 0 : 0x102); /* WAIT_FAILED / WAIT_OBJECT_0 / WAIT_TIMEOUT */
    pthread_mutex_unlock(&q->lock);
    return result;
}

BOOL ReadMsgQueue(void *handle, void *buffer, uint32_t size, uint32_t *read, int32_t timeout, uint32_t *flags)
{
    MSGQUEUE *q = handle;
    if (!q || WaitForSingleObject(q, timeout) != 0)
        return FALSE;
    return FALSE;
}

/* Closing wakes the waiters; the queue's memory stays, as a waiter may still hold the handle. */
BOOL CloseMsgQueue(void *handle)
{
    MSGQUEUE *q = handle;
    if (!q)
        return FALSE;
    pthread_mutex_lock(&q->lock);
    q->closed = 1;
    pthread_cond_broadcast(&q->changed);
    pthread_mutex_unlock(&q->lock);
    return TRUE;
}

/* ---- Calls of the device plug-ins (Base.DeviceManager.Honeywell, Base.DeviceManager's SoundDevice) ---- */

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

/*
 * Program start (Core.Gui.Base ProgramBase): the single-instance mutex, finding the running
 * copy's window and bringing it to the front, and AllKeys.
 */

#define ERROR_ALREADY_EXISTS 183

/*
 * A named mutex shared by every process of this user: a lock file in the temporary folder, held
 * with flock for as long as the handle (the open file) lives. Another holder means the name
 * already exists (error 183), as on Windows CE, and the caller still gets a handle.
 */
void *CreateMutex(void *attributes, BOOL initialOwner, const char *name)
{
    char path[512];
    int fd, i, n;

    n = snprintf(path, sizeof path, "/tmp/coredll-mutex-%u-", (unsigned)getuid());
    for (i = 0; name && name[i] && n + 1 < (int)sizeof path; i++)
        path[n++] = (name[i] == '/' || name[i] == '\\') ? '_' : name[i];
    path[n] = 0;

    fd = open(path, O_CREAT | O_RDWR | O_CLOEXEC, 0600);
    if (fd < 0)
        return NULL;
    if (flock(fd, LOCK_EX | LOCK_NB) != 0) {
        errno = ERROR_ALREADY_EXISTS;
        return (void *)(intptr_t)(fd + 1);
    }
    errno = 0;
    return (void *)(intptr_t)(fd + 1);
}

typedef struct { char *res_name; char *res_class; } XCLASSHINT;

static void *x_display(void **x11)
{
    static void *lib, *display;
    static void *(*open_display)(const char *);
    if (!lib) lib = dlopen("libX11.so.6", RTLD_NOW);
    *x11 = lib;
    if (!lib) return NULL;
    if (!display) {
        open_display = (void *(*)(const char *))dlsym(lib, "XOpenDisplay");
        if (open_display) display = open_display(NULL);
    }
    return display;
}

/*
 * Looks through the top-level windows of the X display for one whose window class (WM_CLASS) is
 * className and, when windowName is not empty, whose title is windowName. 0 when none is found.
 */
void *FindWindow(const char *className, const char *windowName)
{
    void *x11, *display = x_display(&x11);
    int (*query_tree)(void *, unsigned long, unsigned long *, unsigned long *, unsigned long **, unsigned *);
    int (*get_class_hint)(void *, unsigned long, XCLASSHINT *);
    int (*fetch_name)(void *, unsigned long, char **);
    int (*x_free)(void *);
    unsigned long (*default_root)(void *);
    unsigned long root, parent, *children = NULL, found = 0;
    unsigned count = 0, i;

    if (!display) return NULL;
    query_tree = dlsym(x11, "XQueryTree");
    get_class_hint = dlsym(x11, "XGetClassHint");
    fetch_name = dlsym(x11, "XFetchName");
    x_free = dlsym(x11, "XFree");
    default_root = dlsym(x11, "XDefaultRootWindow");
    if (!query_tree || !get_class_hint || !fetch_name || !x_free || !default_root) return NULL;

    if (!query_tree(display, default_root(display), &root, &parent, &children, &count))
        return NULL;
    for (i = 0; i < count && !found; i++) {
        XCLASSHINT hint = { NULL, NULL };
        char *title = NULL;
        int match = 0;
        if (get_class_hint(display, children[i], &hint)) {
            match = className && hint.res_class && strcmp(hint.res_class, className) == 0;
            if (hint.res_name) x_free(hint.res_name);
            if (hint.res_class) x_free(hint.res_class);
        }
        if (match && windowName && windowName[0]) {
            match = fetch_name(display, children[i], &title) && title && strcmp(title, windowName) == 0;
            if (title) x_free(title);
        }
        if (match) found = children[i];
    }
    if (children) x_free(children);
    return (void *)found;
}

/* Raises the window and gives it the keyboard focus; 0 when the display cannot be reached. */
int SetForegroundWindow(void *hWnd)
{
    void *x11, *display = x_display(&x11);
    int (*raise_window)(void *, unsigned long);
    int (*set_focus)(void *, unsigned long, int, unsigned long);
    int (*flush)(void *);

    if (!display || !hWnd) return 0;
    raise_window = dlsym(x11, "XRaiseWindow");
    set_focus = dlsym(x11, "XSetInputFocus");
    flush = dlsym(x11, "XFlush");
    if (!raise_window || !set_focus || !flush) return 0;
    raise_window(display, (unsigned long)hWnd);
    set_focus(display, (unsigned long)hWnd, 1 /* RevertToPointerRoot */, 0 /* CurrentTime */);
    flush(display);
    return 1;
}

/*
 * Windows CE lets the shell keep some hardware keys unless AllKeys(TRUE) hands all of them to the
 * program. Here no shell takes keys from the program's window, so every key already reaches it.
 */
static BOOL all_keys;

BOOL AllKeys(BOOL allKeys)
{
    all_keys = allKeys;
    return TRUE;
}

/* A FILETIME counts 100 ns from 1601-01-01; this many seconds lie between then and 1970. */
#define FILETIME_UNIX_SECONDS 11644473600LL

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
    systemTime->wYear = (int16_t)(tm.tm_year + 1900);
    systemTime->wMonth = (int16_t)(tm.tm_mon + 1);
    systemTime->wDayOfWeek = (int16_t)tm.tm_wday;
    systemTime->wDay = (int16_t)tm.tm_mday;
    systemTime->wHour = (int16_t)tm.tm_hour;
    systemTime->wMinute = (int16_t)tm.tm_min;
    systemTime->wSecond = (int16_t)tm.tm_sec;
    systemTime->wMilliseconds = (int16_t)((*fileTime / 10000LL) % 1000);
    return TRUE;
}

/*
 * Starts a program at the given local time (BRINENOR.NET's restart after idle time): a detached
 * child process waits until then and runs it, a .NET program, through mono.
 */
BOOL CeRunAppAtTime(const WCHAR *appName, const SYSTEMTIME *runTime)
{
    char path[4096];
    from_wide(appName, path, sizeof path);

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
