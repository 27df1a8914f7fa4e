/*
 * Wraps an xUnit test command and passes its display name, instance flag and start XML through
 * unchanged. On execution, a Scenario test object runs the inner command through its own hooks,
 * while any other object runs it directly.
 */
using System.Xml;
using Xunit.Sdk;

namespace Testing.Specificity
{
    class ObservationCommand : ITestCommand
    {
        readonly ITestCommand innerCommand;

        public ObservationCommand(ITestCommand innerCommand)
        {
            this.innerCommand = innerCommand;
        }
        public string DisplayName
        {
            get { return innerCommand.DisplayName; }
        }

        public bool ShouldCreateInstance
        {
            get { return innerCommand.ShouldCreateInstance; }
        }

        public MethodResult Execute(object testClass)
        {
            // The as cast yields null both for non-Scenario classes and for a null test object, so
            // both fall through to plain execution.
            var scenario = testClass as Scenario;
            if (scenario != null)
                return scenario.ExecuteTestCommand(innerCommand);
            return innerCommand.Execute(testClass);
        }

        public XmlNode ToStartXml()
        {
            return innerCommand.ToStartXml();
        }
    }
}
