/*
 * Contract for the application's main form. It covers named form transitions, switching forms by
 * instance or type name (also on a thread), exception forms with a follow-up form, and saving
 * state and closing. It also covers suspend and wake-up hooks, device access, and cursor disabling
 * and restoring.
 */
using System;
using Base.DeviceManager;
namespace Base.Windows.Forms
{
    public interface IMainForm
    {
        void Form_Transition(string transition);
        void Form_Transition(string transition, ELRALIOControl OtherControl);

        void SwitchToForm(ELRALIOControl newForm, params string[] args);
        void SwitchToForm(string formTypeName, params string[] args);
        void SwitchToFormThread(string formTypeName, params string[] args);

        /// <summary>
        /// The form shown after the exception is given either as a Type or as a type name string.
        /// </summary>
        void SwitchToExceptionForm(Exception exception, Type formAfterException);
        void SwitchToExceptionForm(Exception exception, string formAfterException);

        string BackToTransition { get; }

        void SaveApplicationState();

        void CloseApplication();

        bool EnableInputPanel { get; }

        bool MultipleStoppsSelectable { get; }

        bool IsNavigationActive {get; set;}

        void OnBeginneFahrt(object fahrt);

        void OnSuspendMode();

        void OnWakeUp();
        IDevice Device { get; }
        object CreateDeviceInfo();

        void DisableAndWaitCursor();

        void EnableAndDefaultCursor();

    }
}
