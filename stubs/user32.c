/* Stand-in for Windows' user32.dll: SwapMouseButton on the X display that DISPLAY names. */
#include <X11/Xlib.h>

int SwapMouseButton(int bSwap)
{
    Display *display = XOpenDisplay(NULL);
    unsigned char map[256];
    int count = XGetPointerMapping(display, map, sizeof map);
    int swapped = map[0] != 1;
    map[0] = bSwap ? 3 : 1;
    map[2] = bSwap ? 1 : 3;
    XSetPointerMapping(display, map, count);
    XCloseDisplay(display);
    return swapped;
}
