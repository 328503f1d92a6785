/*
 * Stand-in for the modem-line ioctls of a real serial port, loaded with LD_PRELOAD.
 * Mono's SerialPort sets the RTS/DTR lines with TIOCMGET/TIOCMSET, which a pseudo-terminal
 * refuses with ENOTTY, so Open fails on a pty. Every ioctl goes through to the real one; only
 * when TIOCMGET or TIOCMSET fails with ENOTTY does this answer success (TIOCMGET: no line set).
 * Build: gcc -shared -fPIC -o stubs/ioctl_pty.so stubs/ioctl_pty.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*ioctl_real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (ioctl_real == NULL)
        ioctl_real = (int (*)(int, unsigned long, ...)) dlsym(RTLD_NEXT, "ioctl");
    r = ioctl_real(fd, request, arg);
    if (r == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *) arg = 0;
        return 0;
    }
    return r;
}
