// Stand-in for the host IDE framework (Devart.Shell): the licensee of a licence.
namespace Devart.Shell
{
    public interface ILicenseOwner
    {
        string Email { get; }

        string FirstName { get; }

        string LastName { get; }
    }
}
