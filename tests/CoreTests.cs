/*
 * Tests two things. The first is that a published message reaches every observer of its own type
 * and none of another type. The second is that the calculator evaluates script syntax and throws
 * on an unfinished expression.
 */
using System;
using System.Collections.Generic;
using Core.Infrastructure;
using Core.MathHelper;
using Core.Messages;
using Xunit;

namespace Tests
{
    public class CoreTests
    {
        [Fact]
        public void PublishReachesEveryObserverOfThatTypeOnly()
        {
            IEventMessenger messenger = new EventMessager();
            List<string> first = new List<string>(), second = new List<string>();
            int viewBMessages = 0;
            messenger.Observe<ViewAMessage>().Subscribe(m => first.Add(m.Region));
            messenger.Observe<ViewAMessage>().Subscribe(m => second.Add(m.Region));
            messenger.Observe<ViewBMessage>().Subscribe(m => viewBMessages++);

            messenger.Publish(new ViewAMessage { Region = "ContentRegion" });

            Assert.Equal(new[] { "ContentRegion" }, first);
            Assert.Equal(new[] { "ContentRegion" }, second);
            // The ViewBMessage observer shares the subject but filters by type, so it must stay at
            // zero.
            Assert.Equal(0, viewBMessages);
        }

        [Fact]
        public void CalculateEvaluatesTheExpressionAsAScript()
        {
            Assert.Equal(11.25, Convert.ToDouble(ScriptMathCalculator.Calculate("45*(1,2/8)")));
            Assert.ThrowsAny<Exception>(() => ScriptMathCalculator.Calculate("45*(1,2/"));
        }
    }
}
