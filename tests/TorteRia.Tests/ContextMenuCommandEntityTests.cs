/*
 * Checks that an entry's ToString gives the title it was built with and that executing its Command
 * runs the given action once, counted through a captured variable.
 */
using CommunityToolkit.Mvvm.Input;
using TorteRia.Models;
using Xunit;

namespace TorteRia.Tests
{
    public class ContextMenuCommandEntityTests
    {
        [Fact]
        public void ShowsItsTitleAndRunsItsCommand()
        {
            int runs = 0;
            ContextMenuCommandEntity entry = new ContextMenuCommandEntity("About...", new RelayCommand(() => runs++));

            Assert.Equal("About...", entry.ToString());
            entry.Command.Execute(null);
            Assert.Equal(1, runs);
        }
    }
}
