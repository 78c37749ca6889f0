/*
 * Plays the operating system's standard beep sound on demand.
 */
using System.Media;

namespace BRINENOR.NET.Hardware
{
    class Lautsprecher
    {
        public static void Beep(){
            SystemSounds.Beep.Play();
        }
    }
}
