/*
 * Pairs an enable flag, false by default, with real and imaginary arrays.
 */
namespace RA3100ChkFFT
{
    class clFFTSrc
    {
        public bool bEnable;
        public double[] dReData, dImData;

        public clFFTSrc ()
        {
            bEnable = false;
        }

    }
}
