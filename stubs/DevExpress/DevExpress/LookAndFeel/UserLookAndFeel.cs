// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel: the application's look and feel (the system colours here).
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
    }
}
