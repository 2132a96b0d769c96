namespace Devart.DbForge
{
    public static class ServerInformationExtensions
    {
        /// <summary>A property of the server as the type asked; the type's default when the server has no such property.</summary>
        public static T GetProperty<T>(this IServerInformation serverInformation, string propertyName)
        {
            object value = serverInformation.GetProperty(propertyName);
            return value is T result ? result : default(T);
        }
    }
}
