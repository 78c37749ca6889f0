/*
 * Stands in for gpsapi.dll, the GPS Intermediate Driver of Windows Mobile, with the calls of
 * HoneywellGPS (Base.DeviceManager.Honeywell), built as libgpsapi.so. This machine has no GPS receiver: a device opens,
 * but its positions carry no valid field and no fix.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define ERROR_SUCCESS           0
#define ERROR_INVALID_PARAMETER 87

#define GPS_VERSION_1 1

struct gps_device {
    void *new_location;
    void *device_state_change;
};

/* The fixed start of GPS_POSITION; the rest stays as the caller cleared it. */
struct gps_position_head {
    uint32_t dwVersion;
    uint32_t dwSize;
    uint32_t dwValidFields;
    uint32_t dwFlags;
};

void *GPSOpenDevice(void *new_location_data, void *device_state_change, const uint16_t *device_name, uint32_t flags)
{
    struct gps_device *d = calloc(1, sizeof *d);
    if (!d)
        return NULL;
    d->new_location = new_location_data;
    d->device_state_change = device_state_change;
    return d;
}

uint32_t GPSCloseDevice(void *device)
{
    if (!device)
        return ERROR_INVALID_PARAMETER;
    free(device);
    return ERROR_SUCCESS;
}

/* Fills the position the receiver has: with no receiver, none of its fields is valid. */
uint32_t GPSGetPosition(void *device, struct gps_position_head *position, uint32_t maximum_age, uint32_t flags)
{
    if (!device || !position || position->dwVersion != GPS_VERSION_1 || position->dwSize < sizeof *position)
        return ERROR_INVALID_PARAMETER;
    position->dwValidFields = 0;
    position->dwFlags = 0;
    return ERROR_SUCCESS;
}
