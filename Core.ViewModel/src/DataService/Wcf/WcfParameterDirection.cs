/*
 * Defines three parameter directions: In, Out, and both via InOut.
 */
namespace Core.ViewModel.DataService.Wcf
{
    public enum WcfParameterDirection
    {
        In,
        Out,
        InOut
    }
}
