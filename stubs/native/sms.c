/*
 * Stands in for sms.dll of Windows Mobile, with SmsGetPhoneNumber, which Lorvalix.GSM's GSMLib calls to
 * read the SIM's own number; built as libsms.so. This machine has no SIM, so there is no number
 * to read and the call fails with E_FAIL.
 */
#include <stdint.h>

#define E_FAIL 0x80004005u

uint32_t SmsGetPhoneNumber(void *address)
{
    return E_FAIL;
}
