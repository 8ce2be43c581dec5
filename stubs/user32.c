/* Stand-in for Windows' user32.dll under Mono: the two calls Program makes to hide its console
   window. There are no windows here, so FindWindow finds none and ShowWindow does nothing. */
#include <stddef.h>

void *FindWindow(const char *lpClassName, const char *lpWindowName)
{
    return NULL;
}

int ShowWindow(void *hWnd, int nCmdShow)
{
    return 0;
}
