// Stand-in for SunnyUI's BaseConfig<T>, which the NuGet registry here does not serve: one instance of T.
namespace Sunny.UI
{
    public class BaseConfig<T> where T : new()
    {
        public static T Current { get; } = new T();
    }
}
