/*
 * ptyshim.c - a tiny LD_PRELOAD library for running the program against
 * the stand-in instrument (stubs/device) on a pseudo-terminal.
 *
 * A pseudo-terminal has no modem-control lines, so the modem-line ioctls
 * (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) that Mono's SerialPort.Open uses
 * to set DTR and RTS fail there with ENOTTY ("Inappropriate ioctl for
 * device"). This library lets exactly those calls succeed, and only on a
 * pseudo-terminal and only when the real call failed with ENOTTY; TIOCMGET
 * then reports DTR, RTS, CTS, DSR and CD as on. Every other call goes
 * unchanged to the real ioctl.
 *
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 * Use:   LD_PRELOAD=/path/to/ptyshim.so mono Program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

typedef int (*IoctlFunction)(int, unsigned long, ...);

static int IsModemRequest(unsigned long request)
{
    return request == TIOCMGET || request == TIOCMSET
        || request == TIOCMBIS || request == TIOCMBIC;
}

/* Pseudo-terminal slaves (/dev/pts/N) have majors 136 to 143. */
static int IsPseudoTerminal(int fd)
{
    struct stat info;

    if (fstat(fd, &info) != 0 || !S_ISCHR(info.st_mode))
    {
        return 0;
    }
    return major(info.st_rdev) >= 136 && major(info.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static IoctlFunction realIoctl;
    va_list arguments;
    void *argument;
    int result;
    int savedErrno;

    va_start(arguments, request);
    argument = va_arg(arguments, void *);
    va_end(arguments);

    if (realIoctl == NULL)
    {
        realIoctl = (IoctlFunction)dlsym(RTLD_NEXT, "ioctl");
        if (realIoctl == NULL)
        {
            errno = ENOSYS;
            return -1;
        }
    }

    result = realIoctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY && IsModemRequest(request))
    {
        savedErrno = errno;
        if (IsPseudoTerminal(fd))
        {
            if (request == TIOCMGET && argument != NULL)
            {
                *(int *)argument = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
            }
            return 0;
        }
        errno = savedErrno;
    }
    return result;
}
