/*
 * Checks how ObservationAttribute commands run a method. On a Scenario, the before and after hooks
 * wrap the call, and the after hook still runs when the before hook throws; that exception leaves
 * Execute instead of landing in the result. On a plain class, the method runs alone. A second
 * class checks that the hooks also wrap ordinary MSTest methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Testing.Specificity.Tests
{
    [TestClass]
    public class ObservationTests
    {
        /// <summary>
        /// Static so the nested classes can append to it; Run clears it before each call.
        /// </summary>
        static readonly List<string> log = new List<string>();

        class Recording : Scenario
        {
            public bool FailSetup;
            protected override void BeforeEachObservation()
            {
                log.Add("before");
                if (FailSetup)
                    throw new InvalidOperationException();
            }
            protected override void AfterEachObservation() { log.Add("after"); }
            public void Observe() { log.Add("observe"); }
        }

        class Plain
        {
            public void Observe() { log.Add("plain"); }
        }

        static Exception Run(object testClass)
        {
            log.Clear();
            var method = testClass.GetType().GetMethod("Observe");
            // Single fails unless the attribute yields exactly one command for the method.
            return new ObservationAttribute().CreateTestCommands(method).Single().Execute(testClass).Exception;
        }

        [TestMethod]
        public void ScenarioObservationRunsBetweenHooks()
        {
            Assert.IsNull(Run(new Recording()));
            CollectionAssert.AreEqual(new[] { "before", "observe", "after" }, log);
            Assert.ThrowsException<InvalidOperationException>(() => Run(new Recording { FailSetup = true }));
            CollectionAssert.AreEqual(new[] { "before", "after" }, log);
        }

        [TestMethod]
        public void PlainObservationRunsWithoutHooks()
        {
            Assert.IsNull(Run(new Plain()));
            CollectionAssert.AreEqual(new[] { "plain" }, log);
        }
    }

    [TestClass]
    public class MSTestHooksTests : Scenario
    {
        /// <summary>
        /// Static because MSTest makes a new instance per test; inside either test, one more before
        /// than after means this test's before hook has run and its after hook not yet.
        /// </summary>
        static int befores, afters;
        protected override void BeforeEachObservation() { befores++; }
        protected override void AfterEachObservation() { afters++; }

        [TestMethod]
        public void First() { Assert.AreEqual(befores - 1, afters); }

        [TestMethod]
        public void Second() { Assert.AreEqual(befores - 1, afters); }
    }
}
