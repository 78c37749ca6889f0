/*
 * Stands in for ossvcs.dll of Windows Mobile, with the speakerphone switch (ordinal #218) that
 * MC91Gsm (Base.DeviceManager.Motorola.MC91) calls; built as libossvcs.so. This machine has no phone speaker to switch.
 */
void ce_set_speaker(int on) __asm__("\"#218\"");
void ce_set_speaker(int on)
{
}
