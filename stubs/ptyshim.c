/* Stand-in glue for the virtual serial cable (not part of the program): an LD_PRELOAD library.
 * Mono's SerialPort reads and sets the modem lines (DTR, RTS, CTS...) with ioctl calls that a pty
 * refuses, so Open() fails on a pty. Here those calls succeed on a pty with no lines set; every
 * other ioctl goes through unchanged. Built by gateway.sh with gcc. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc < 0 && (errno == EINVAL || errno == ENOTTY || errno == EIO) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return rc;
}
