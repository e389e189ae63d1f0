/*
 * Stand-in for the two user32.dll calls of NativeMethods, which Linux does not have. Mono loads
 * this library (libuser32.so beside the exe) for "user32.dll". There is no display power
 * notification here, so registering only hands back a handle that is not null.
 */
#include <stdint.h>

static int registration;

void *RegisterPowerSettingNotification(void *recipient, const void *power_setting_guid, uint32_t flags)
{
    (void)recipient;
    (void)power_setting_guid;
    (void)flags;
    return &registration;
}

int UnregisterPowerSettingNotification(void *handle)
{
    (void)handle;
    return 1;
}
