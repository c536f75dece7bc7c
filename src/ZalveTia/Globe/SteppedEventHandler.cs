/*
 * Callback signature for stepped events: it receives the raising object and a SteppedEventArgs.
 */
namespace ZalveTia.Globe
{
    public delegate void SteppedEventHandler(object sender, SteppedEventArgs e);
}
