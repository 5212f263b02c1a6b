// SunnyUI stand-in: one instance of T.
namespace Sunny.UI
{
    public class BaseConfig<T> where T : new()
    {
        public static T Current { get; } = new T();
    }
}
