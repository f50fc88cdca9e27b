/*
 * Drives optionsForm with xUnit. The dialog tests hook Shown to change controls and click a button
 * while ShowDialog blocks, then check the returned DialogResult and the properties read back. The
 * other tests work on a form that is never shown. They check that ring buffering and server-side
 * buffering disable each other, and that RingBufferSize accepts 10 through 1000.
 */
using System;
using System.Windows.Forms;
using Agilent.SA.XRay;
using Xunit;

public class OptionsFormTests
{
    /// <summary>
    /// Looks controls up by Name among the form's direct child controls only. An unknown name
    /// yields null, and a control of another type makes the cast throw InvalidCastException.
    /// </summary>
    static T Control<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls[name];
    }

    [Fact]
    public void OkReturnsWhatTheUserChose()
    {
        using (var form = new optionsForm { UseRingBuffer = true, RingBufferSize = 200, DoNotRestartSatateMachine = true })
        {
            // The edits go in Shown because ShowDialog does not return until the dialog closes,
            // and the click is what ends it.
            form.Shown += (s, e) =>
            {
                Control<NumericUpDown>(form, "bufferSizeUpDown").Value = 300;
                Control<CheckBox>(form, "minimumEventsCheckBox").Checked = true;
                Control<CheckBox>(form, "doNotRestartCheckBox").Checked = false;
                Control<Button>(form, "okButton").PerformClick();
            };

            Assert.Equal(DialogResult.OK, form.ShowDialog());
            // Expected values are traced from the presets: ring buffer stays true, size moves from
            // 200 to 300, minimum events turns on, DoNotRestart goes from true to false, and
            // server-side buffering stays false.
            Assert.True(form.UseRingBuffer);
            Assert.Equal(300, form.RingBufferSize);
            Assert.True(form.RecordMimimumEvents);
            Assert.False(form.EnableSeverSideBuffering);
            Assert.False(form.DoNotRestartSatateMachine);
        }
    }

    [Fact]
    public void CancelReturnsCancel()
    {
        using (var form = new optionsForm())
        {
            form.Shown += (s, e) =>
            {
                Control<CheckBox>(form, "serverSideBufferCheckBox").Checked = true;
                // Only the Cancel result is asserted, not the checkbox change made before the
                // click.
                Control<Button>(form, "cancelButton").PerformClick();
            };

            Assert.Equal(DialogResult.Cancel, form.ShowDialog());
        }
    }

    [Fact]
    public void RingBufferAndServerSideBufferingExcludeEachOther()
    {
        using (var form = new optionsForm())
        {
            var ringBuffer = Control<CheckBox>(form, "ringBufferCheckBox");
            var serverSide = Control<CheckBox>(form, "serverSideBufferCheckBox");
            var sizeLabel = Control<Label>(form, "bufferSizeLabel");
            var sizeUpDown = Control<NumericUpDown>(form, "bufferSizeUpDown");

            // Setting the property alone, with no click and no shown form, is enough to update the
            // other controls' Enabled states.
            form.UseRingBuffer = true;
            Assert.False(serverSide.Enabled);
            Assert.True(sizeLabel.Enabled && sizeUpDown.Enabled);
            ringBuffer.Checked = false;
            Assert.True(serverSide.Enabled);
            Assert.False(sizeLabel.Enabled || sizeUpDown.Enabled);

            form.EnableSeverSideBuffering = true;
            Assert.False(ringBuffer.Enabled);
            serverSide.Checked = false;
            Assert.True(ringBuffer.Enabled);
        }
    }

    [Fact]
    public void BufferSizeAcceptsTenToThousand()
    {
        using (var form = new optionsForm())
        {
            // Both 10 and 1000 are accepted, so the range is inclusive at each end, while 5 and
            // 1001 just outside it throw.
            form.RingBufferSize = 10;
            Assert.Equal(10, form.RingBufferSize);
            form.RingBufferSize = 1000;
            Assert.Equal(1000, form.RingBufferSize);
            Assert.Throws<ArgumentOutOfRangeException>(() => form.RingBufferSize = 5);
            Assert.Throws<ArgumentOutOfRangeException>(() => form.RingBufferSize = 1001);
        }
    }
}
