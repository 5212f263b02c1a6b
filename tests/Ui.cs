using System.Reflection;
using System.Windows.Forms;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Ui
{
    public static AppPlugin Plugin(int id)
    {
        return new AppPlugin(new Account { Id = id, Code = "LB", Name = "Ana" }, new Form());
    }

    public static T Get<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }
}
