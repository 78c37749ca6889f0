/*
 * Three levels, numbered 1 to 3; the default zero matches no member.
 */
namespace Core.ViewModel.DataService
{
    public enum Signal
    {
        Green = 1,
        Yellow,
        Red
    }
}
