/*
 * Checks RelayCommandWith on its own: Execute passes its argument to the action, CanExecute is
 * true without a predicate and otherwise returns the predicate's answer, and the constructor
 * refuses a null action.
 */
using DbMain.Commands;
using System;
using Xunit;

namespace DbMain.Tests
{
    public class RelayCommandWithTests
    {
        [Fact]
        public void ExecuteRunsTheActionWithItsArgument()
        {
            object received = null;
            var command = new RelayCommandWith((arg) => received = arg);
            command.Execute("argument");
            Assert.Equal("argument", received);
        }

        [Fact]
        public void CanExecuteIsTrueWithoutPredicateAndThePredicatesAnswerWithOne()
        {
            Assert.True(new RelayCommandWith((arg) => { }).CanExecute(null));
            // The predicate casts its argument to int, so these calls pass only integers.
            var command = new RelayCommandWith((arg) => { }, (arg) => (int)arg > 0);
            Assert.True(command.CanExecute(1));
            Assert.False(command.CanExecute(0));
        }

        [Fact]
        public void NullActionThrows()
        {
            Assert.Throws<ArgumentNullException>(() => new RelayCommandWith(null));
        }
    }
}
