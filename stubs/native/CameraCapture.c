/*
 * Stands in for CameraCapture.dll, the camera dialog of the handhelds (CameraCaptureDialogEnhanced),
 * built as libCameraCapture.so. This machine has no camera: the stand-in "takes" the picture as
 * a bitmap file of the asked size (a grey gradient, in BMP form, which the imaging code reads
 * whatever the file is named) and notes the capture in the log file when it is given one.
 * Return codes as the caller reads them: 0 taken, 2 photo directory missing, 4 not taken,
 * 6 log file path invalid.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

typedef uint16_t WCHAR;

/* UTF-16 (ASCII range) to a char path. */
static void to_narrow(const WCHAR *w, char *buf, size_t size)
{
    size_t i = 0;
    if (!w) { buf[0] = 0; return; }
    for (; w[i] && i + 1 < size; i++)
        buf[i] = (char)(w[i] < 128 ? w[i] : '_');
    buf[i] = 0;
}

static int dir_exists_of(const char *path)
{
    char dir[1024];
    const char *slash = strrchr(path, '/');
    struct stat st;
    if (!slash)
        return 1;
    size_t n = (size_t)(slash - path);
    if (n == 0)
        return 1;
    if (n >= sizeof dir)
        return 0;
    memcpy(dir, path, n);
    dir[n] = 0;
    return stat(dir, &st) == 0 && S_ISDIR(st.st_mode);
}

static void put32(unsigned char *p, uint32_t v) { p[0] = v; p[1] = v >> 8; p[2] = v >> 16; p[3] = v >> 24; }
static void put16(unsigned char *p, uint16_t v) { p[0] = v; p[1] = v >> 8; }

int CameraCaptureDialogEnhanced(void *hwnd, const WCHAR *photoFilePath, const WCHAR *logFilePath,
                                int32_t maxWidth, int32_t maxHeight, int32_t logLevel,
                                int16_t printDate, int32_t flashlight)
{
    char photo[1024], log[1024];
    int w = maxWidth > 0 ? maxWidth : 640, h = maxHeight > 0 ? maxHeight : 480;
    to_narrow(photoFilePath, photo, sizeof photo);
    to_narrow(logFilePath, log, sizeof log);

    if (log[0] && !dir_exists_of(log))
        return 6;
    if (!photo[0] || !dir_exists_of(photo))
        return 2;

    FILE *f = fopen(photo, "wb");
    if (!f)
        return 4;
    uint32_t row = (uint32_t)(w * 3 + 3) & ~3u, size = 54 + row * (uint32_t)h;
    unsigned char header[54] = { 'B', 'M' };
    put32(header + 2, size);
    put32(header + 10, 54);
    put32(header + 14, 40);
    put32(header + 18, (uint32_t)w);
    put32(header + 22, (uint32_t)h);
    put16(header + 26, 1);
    put16(header + 28, 24);
    put32(header + 34, row * (uint32_t)h);
    fwrite(header, 1, sizeof header, f);
    unsigned char *line = calloc(1, row);
    for (int y = 0; y < h; y++) {
        for (int x = 0; x < w; x++)
            line[x * 3] = line[x * 3 + 1] = line[x * 3 + 2] = (unsigned char)(64 + (x + y) * 128 / (w + h));
        fwrite(line, 1, row, f);
    }
    free(line);
    fclose(f);

    if (log[0]) {
        FILE *l = fopen(log, "a");
        if (l) {
            fprintf(l, "CameraCapture: %dx%d picture written to %s\n", w, h, photo);
            fclose(l);
        }
    }
    return 0;
}
