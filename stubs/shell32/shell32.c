/* Stand-in for Windows' shell32.dll, built as libshell32.so: ShellExecute does only what CleanForm
   asks of Internet Options. For "ClearMyTracksByProcess N" with the cookies bit (2) set in N it removes
   cookies.txt in the current folder, the wininet stand-in's cookie store; nothing else is started. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

void *ShellExecute(void *hwnd, const char *operation, const char *file, const char *parameters,
                   const char *directory, int show)
{
    const char *option = parameters ? strstr(parameters, "ClearMyTracksByProcess") : NULL;
    if (option != NULL && (strtol(option + strlen("ClearMyTracksByProcess"), NULL, 10) & 2))
        remove("cookies.txt");
    return (void *)42;
}
