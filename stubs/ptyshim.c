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

static int open_once(const char *name, const char *path, int flags, mode_t mode)
{
    int (*real_open)(const char *, int, ...) = (int (*)(const char *, int, ...))dlsym(RTLD_NEXT, name);
    struct stat st;
    int fd = real_open(path, flags, mode), i;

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
    ((int (*)(int))dlsym(RTLD_NEXT, "close"))(fd);
    errno = EBUSY;
    return -1;
}

static mode_t mode_of(int flags, va_list ap)
{
    return (flags & (O_CREAT | O_TMPFILE)) ? va_arg(ap, mode_t) : 0;
}

int open(const char *path, int flags, ...)
{
    va_list ap;
    mode_t mode;

    va_start(ap, flags);
    mode = mode_of(flags, ap);
    va_end(ap);
    return open_once("open", path, flags, mode);
}

int open64(const char *path, int flags, ...)
{
    va_list ap;
    mode_t mode;

    va_start(ap, flags);
    mode = mode_of(flags, ap);
    va_end(ap);
    return open_once("open64", path, flags, mode);
}

int close(int fd)
{
    if (fd >= 0 && fd < MAX_FD) {
        pthread_mutex_lock(&lock);
        pty_of_fd[fd] = 0;
        pthread_mutex_unlock(&lock);
    }
    return ((int (*)(int))dlsym(RTLD_NEXT, "close"))(fd);
}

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
