/* Stand-in glue for the virtual serial cable (not part of the program): an LD_PRELOAD library.
 * Mono's SerialPort reads and sets the modem lines (DTR, RTS, CTS...) with ioctl calls that a pty
 * refuses, so Open() fails on a pty. Here those calls succeed on a pty with no lines set; every
 * other ioctl goes through unchanged. A Windows COM port has one handle at a time, but a pty opens
 * again and again, and two readers in one program then take each other's replies; so, as on Windows,
 * a pty already open in this process refuses a second open until it is closed. Built by gateway.sh
 * with gcc. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <unistd.h>

#define MAX_FD 1024

/* The pty each descriptor of this process holds (0: none). */
static dev_t pty_of_fd[MAX_FD];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

int close(int fd)
{
    static int (*real_close)(int);

    if (!real_close)
        real_close = (int (*)(int))dlsym(RTLD_NEXT, "close");
    if (fd >= 0 && fd < MAX_FD) {
        pthread_mutex_lock(&lock);
        pty_of_fd[fd] = 0;
        pthread_mutex_unlock(&lock);
    }
    return real_close(fd);
}

int open(const char *path, int flags, ...)
{
    static int (*real_open)(const char *, int, ...);
    va_list ap;
    mode_t mode = 0;
    struct stat st;
    int fd, i;

    va_start(ap, flags);
    if (flags & (O_CREAT | O_TMPFILE))
        mode = va_arg(ap, mode_t);
    va_end(ap);
    if (!real_open)
        real_open = (int (*)(const char *, int, ...))dlsym(RTLD_NEXT, "open");
    fd = real_open(path, flags, mode);
    if (fd < 0 || fd >= MAX_FD || fstat(fd, &st) < 0 || !S_ISCHR(st.st_mode) ||
        major(st.st_rdev) < 136 || major(st.st_rdev) > 143)
        return fd;
    pthread_mutex_lock(&lock);
    for (i = 0; i < MAX_FD && pty_of_fd[i] != st.st_rdev; i++)
        ;
    if (i == MAX_FD)
        pty_of_fd[fd] = st.st_rdev;
    pthread_mutex_unlock(&lock);
    if (i == MAX_FD)
        return fd;
    close(fd);
    errno = EBUSY;
    return -1;
}

/* On a 64-bit system open64 is open. */
int open64(const char *path, int flags, ...) __attribute__((alias("open")));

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
