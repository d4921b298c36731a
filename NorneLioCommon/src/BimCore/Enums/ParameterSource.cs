namespace NorneLio.BimCore.Enums
{
    public enum ParameterSource
    {
        Element,
        Application
    }
}
