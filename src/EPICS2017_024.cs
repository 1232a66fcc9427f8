namespace ObriTra
{
    partial class EPICS2017_024
    {
    }
}
