// Stand-in for xUnit.net 1.x, which no package registry serves: only the members this library uses.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using Xunit.Sdk;

namespace Xunit
{
    public class FactAttribute : Attribute
    {
        public IEnumerable<ITestCommand> CreateTestCommands(MethodInfo method)
        {
            return EnumerateTestCommands(method);
        }

        protected virtual IEnumerable<ITestCommand> EnumerateTestCommands(MethodInfo method)
        {
            yield return new FactCommand(method);
        }
    }
}

namespace Xunit.Sdk
{
    public interface ITestCommand
    {
        string DisplayName { get; }
        bool ShouldCreateInstance { get; }
        MethodResult Execute(object testClass);
        XmlNode ToStartXml();
    }

    public class MethodResult
    {
        public MethodResult(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }

    class FactCommand : ITestCommand
    {
        readonly MethodInfo method;

        public FactCommand(MethodInfo method)
        {
            this.method = method;
        }

        public string DisplayName
        {
            // This stub names a test by its method alone, whereas xUnit 1.x prefixes the declaring
            // type name.
            get { return method.Name; }
        }

        public bool ShouldCreateInstance
        {
            get { return !method.IsStatic; }
        }

        public MethodResult Execute(object testClass)
        {
            try
            {
                method.Invoke(testClass, null);
                return new MethodResult(null);
            }
            catch (TargetInvocationException e)
            {
                return new MethodResult(e.InnerException);
            }
        }

        public XmlNode ToStartXml()
        {
            // Here the start node is a bare element; xUnit's carries the test's name, type and
            // method.
            return new XmlDocument().CreateElement("start");
        }
    }
}
