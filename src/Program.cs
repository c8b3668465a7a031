namespace ToggleMouseButtonSwapping
{
    public class Program
    {
        /// <summary>
        /// GetSystemMetrics is never called in this program.
        /// </summary>
        public const int SM_SWAPBUTTON = 23;  //constant for GetSystemMetrics

        //set Mouse button swapping (0 ==> LB is left (primary) button, !0 ==> RB is left (primary) button)
        //returns: !0 if the buttons were swapped before
        //         0  if the buttons were not swapped before
        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = false)]
        public static extern int SwapMouseButton(int bSwap);

        //check Mouse button swapping (with SM_SWAPBUTTON)
        //returns: 0  primary mouse button is on the left side
        //returns: !0 primary mouse button is on the right side
        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = false)]
        public static extern int GetSystemMetrics(int nIndex);

        private static void Main(string[] args)
        {
            if (SwapMouseButton(1) != 0)
                _ = SwapMouseButton(0);
        }
    }
}
