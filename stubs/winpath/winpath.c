/* Stand-in for Windows' path separator, loaded into Mono with LD_PRELOAD. The program builds its paths
 * with backslashes (C:\Users\Public\Documents\OkulZili\audioFiles\..., a chosen folder + "\\data");
 * on Linux a backslash is part of a file name, so paths built in two ways would not meet. Here every
 * path given to these file calls has its backslashes turned into slashes, and a folder made that way
 * gets its missing parents: C:\Users\... becomes C:/Users/... under the working directory. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <dirent.h>
#include <fcntl.h>
#include <stdarg.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/time.h>
#include <utime.h>

#define REAL(name) static __typeof__(name) *real; if (!real) real = dlsym(RTLD_NEXT, #name)
#define MAP(path, buf) char buf[4096]; path = map(path, buf)

static const char *map(const char *path, char *buf)
{
    if (!path || !strchr(path, '\\') || strlen(path) >= 4096) return path;
    char *p = strcpy(buf, path);
    while ((p = strchr(p, '\\'))) *p = '/';
    return buf;
}

int open(const char *path, int flags, ...)
{
    REAL(open); MAP(path, a);
    va_list args; va_start(args, flags); mode_t mode = va_arg(args, mode_t); va_end(args);
    return real(path, flags, mode);
}

int open64(const char *path, int flags, ...)
{
    REAL(open64); MAP(path, a);
    va_list args; va_start(args, flags); mode_t mode = va_arg(args, mode_t); va_end(args);
    return real(path, flags, mode);
}

int mkdir(const char *path, mode_t mode)
{
    REAL(mkdir); char a[4096]; const char *mapped = map(path, a);
    int result = real(mapped, mode);
    if (result < 0 && errno == ENOENT && mapped != path) {
        for (char *p = a + 1; (p = strchr(p, '/')); *p++ = '/') {
            *p = 0;
            real(a, mode);
        }
        result = real(a, mode);
    }
    return result;
}

int rename(const char *from, const char *to) { REAL(rename); MAP(from, a); MAP(to, b); return real(from, to); }
int link(const char *from, const char *to) { REAL(link); MAP(from, a); MAP(to, b); return real(from, to); }
int stat(const char *path, struct stat *st) { REAL(stat); MAP(path, a); return real(path, st); }
int lstat(const char *path, struct stat *st) { REAL(lstat); MAP(path, a); return real(path, st); }
int __xstat64(int v, const char *path, struct stat64 *st) { REAL(__xstat64); MAP(path, a); return real(v, path, st); }
int __lxstat64(int v, const char *path, struct stat64 *st) { REAL(__lxstat64); MAP(path, a); return real(v, path, st); }
int access(const char *path, int mode) { REAL(access); MAP(path, a); return real(path, mode); }
int rmdir(const char *path) { REAL(rmdir); MAP(path, a); return real(path); }
int unlink(const char *path) { REAL(unlink); MAP(path, a); return real(path); }
int chmod(const char *path, mode_t mode) { REAL(chmod); MAP(path, a); return real(path, mode); }
int utime(const char *path, const struct utimbuf *t) { REAL(utime); MAP(path, a); return real(path, t); }
int utimes(const char *path, const struct timeval t[2]) { REAL(utimes); MAP(path, a); return real(path, t); }
DIR *opendir(const char *path) { REAL(opendir); MAP(path, a); return real(path); }
char *realpath(const char *path, char *resolved) { REAL(realpath); MAP(path, a); return real(path, resolved); }
