namespace OptionKind
{
    /// <summary>
    /// The state of a shell option that can be switched on or off.
    /// </summary>
    internal enum y9RF5KPUMIav77PMg6Q
    {
        Disabled,
        Enabled
    }
}
