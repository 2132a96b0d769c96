// Stand-in for the host IDE framework (Devart.Shell): what puts entries into the Error List and navigates to them.
namespace Devart.Shell
{
    public interface IErrorProvider
    {
        IError AddError(ErrorCategory category, string description, string moniker, object value);

        bool CanNavigate(IError error);

        void NavigateToError(IError error);

        void OnRemoveError(IError error);
    }
}
