/* Stand-in for Windows' wininet.dll, built as libwininet.so: InternetSetCookie appends
   "url<TAB>name=data" to cookies.txt in the current folder instead of the IE cookie store. */
#include <stdio.h>

int InternetSetCookie(const char *url, const char *name, const char *data)
{
    FILE *file = fopen("cookies.txt", "a");
    if (file == NULL)
        return 0;
    fprintf(file, "%s\t%s=%s\n", url, name ? name : "", data ? data : "");
    return fclose(file) == 0;
}
