/*
 * Checks that constructing the main form points the shared MyControlsChangeable fields at its own
 * controls. It also checks that navigation moves between home, the composition entry panel and the
 * element child form, and back again.
 */
using System.Windows.Forms;
using Nowcasting;
using Xunit;

namespace ObriTra.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowWiresTheNavigationAndOpensTheElementTable()
        {
            using (TheMainForm mainForm = new TheMainForm())
            {
                Assert.Equal("ObriTra", mainForm.Text);
                // These checks run before Show, so the constructor itself must set the references.
                Assert.Same(FormsHelper.Find<Button>(mainForm, "buttonHomeCompositionEntry"), MyControlsChangeable.buttonHideCompositionEntry);
                Assert.Same(FormsHelper.Find<RadioButton>(mainForm, "radioButtonEPICS2017"), MyControlsChangeable.libraryRadioButtonEPICS2017);
                mainForm.Show();
                // Once shown, the form hides the graph button and shows the composition entry
                // button.
                Assert.False(MyControlsChangeable.buttonHideGraph.Visible);
                Assert.True(MyControlsChangeable.buttonHideCompositionEntry.Visible);

                FormsHelper.Handle(mainForm, "ButtonHomeCompositionEntry_Click");
                Assert.True(MyControlsChangeable.panelHideCompositionEntry.Visible);
                FormsHelper.Handle(mainForm, "ButtonCompositionElement_Click");
                // The element form opens as a child hosted in panelChildForm and becomes the
                // active form.
                Assert.IsType<ChildFormCompositionEntryElement>(MyControlsChangeable.activeForm);
                Assert.Same(FormsHelper.Find<Panel>(mainForm, "panelChildForm"), MyControlsChangeable.activeForm.Parent);
                Assert.True(MyControlsChangeable.buttonHideBackToHome.Visible);

                FormsHelper.Handle(mainForm, "ButtonBackToHome_Click");
                // Going back clears activeForm and sets the bottom label to Home.
                Assert.Null(MyControlsChangeable.activeForm);
                Assert.True(MyControlsChangeable.buttonHideCompositionEntry.Visible);
                Assert.Equal("Home", MyControlsChangeable.labelTextBottomMain.Text);

            }
        }
    }
}
