/*
 * Marks a test method as an xUnit fact whose generated test commands are each wrapped in an
 * ObservationCommand, so scenario classes can run per-observation hooks around it.
 */
using System.Collections.Generic;
using System.Reflection;
using Xunit;
using Xunit.Sdk;

namespace Testing.Specificity
{
    [System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = false)]
    public sealed class ObservationAttribute : FactAttribute
    {
        protected override IEnumerable<ITestCommand> EnumerateTestCommands(MethodInfo method)
        {
            foreach (var cmd in BaseEnumerateTestCommands(method))
                yield return new ObservationCommand(cmd);
        }

        /// <summary>
        /// Gives the iterator above access to the base class's enumeration through an ordinary
        /// method.
        /// </summary>
        IEnumerable<ITestCommand> BaseEnumerateTestCommands(MethodInfo method)
        {
            return base.EnumerateTestCommands(method);
        }

    }
}
