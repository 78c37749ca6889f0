namespace Core.ViewModel.DataServicePerformanceTest
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;

    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IPerformanceTest
    {
        string Test();
    }
}
