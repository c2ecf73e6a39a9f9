/* Stand-in for Windows' kernel32.dll on Linux: GetComputerName gives this machine's short host name. */
#include <string.h>
#include <unistd.h>

int GetComputerName(char *name, int *size)
{
    char host[256];
    if (gethostname(host, sizeof host) != 0)
    {
        return 0;
    }
    host[strcspn(host, ".")] = '\0';
    int length = strlen(host);
    if (length >= *size)
    {
        return 0;
    }
    memcpy(name, host, length + 1);
    *size = length;
    return 1;
}
