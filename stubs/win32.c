/* Stand-in for the Win32 calls the program imports from kernel32, user32 and shell32.
 * It is built three times, as libkernel32.so, libuser32.so and libshell32.so beside the exe,
 * which is where Mono looks for "kernel32.dll" and the others. File calls go to POSIX;
 * GetPrivateProfileString really parses the INI file. Strings arrive as UTF-8, except
 * SHEmptyRecycleBin's (UTF-16), which is not used. */
#define _XOPEN_SOURCE 700
#include <errno.h>
#include <fcntl.h>
#include <ftw.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <unistd.h>

/* A copy of a Windows path with '\' turned into '/'; the caller frees it. */
static char *posix_path(const char *p)
{
	char *s = strdup(p ? p : "");
	for (char *c = s; *c; c++)
		if (*c == '\\')
			*c = '/';
	return s;
}

/* ---- user32 ---- */

int RegisterHotKey(void *hwnd, int id, int mods, int vk) { return 1; }

int UnregisterHotKey(void *hwnd, int id) { return 1; }

int GetKeyboardState(unsigned char *buf)
{
	memset(buf, 0, 256);
	return 1;
}

/* ---- shell32 ---- */

static int remove_entry(const char *path, const struct stat *st, int type, struct FTW *f)
{
	if (f->level > 0)
		remove(path);
	return 0;
}

static void empty_folder(const char *drive, const char *name)
{
	char path[4096];
	snprintf(path, sizeof path, "%s/%s", drive, name);
	nftw(path, remove_entry, 16, FTW_DEPTH | FTW_PHYS);
}

int SHEmptyRecycleBin(void *hwnd, const uint16_t *root, unsigned flags)
{
	const char *drive = getenv("SYSTEMDRIVE");
	if (drive == NULL)
		return 0;
	empty_folder(drive, "RECYCLER");
	empty_folder(drive, "RECYCLED");
	return 0;
}

/* ---- kernel32 ---- */

int MoveFileEx(const char *from, const char *to, unsigned flags)
{
	char *f = posix_path(from), *t = to ? posix_path(to) : NULL;
	int ok = 0;
	if (flags & 4) { /* MOVEFILE_DELAY_UNTIL_REBOOT: remember it in the pending list */
		const char *root = getenv("SYSTEMROOT");
		char list[4096];
		FILE *out;
		snprintf(list, sizeof list, "%s/PendingFileRenameOperations.txt", root ? root : ".");
		out = fopen(list, "a");
		if (out != NULL) {
			fprintf(out, "%s|%s\n", f, t ? t : "");
			ok = fclose(out) == 0;
		}
	} else if (t == NULL) {
		ok = unlink(f) == 0;
	} else {
		ok = rename(f, t) == 0;
	}
	free(f);
	free(t);
	return ok;
}

/* Cuts spaces, tabs and line ends off both ends of s, in place. */
static char *trim(char *s)
{
	char *e;
	while (*s == ' ' || *s == '\t')
		s++;
	e = s + strlen(s);
	while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r' || e[-1] == '\n'))
		e--;
	*e = 0;
	return s;
}

int GetPrivateProfileString(const char *app, const char *key, const char *def,
	char *out, int n, const char *file)
{
	char *path = posix_path(file);
	FILE *in = fopen(path, "r");
	char line[4096];
	int in_section = 0, len = 0, found = 0;
	free(path);
	if (n <= 0)
		return 0;
	out[0] = 0;
	while (in != NULL && app != NULL && !found && fgets(line, sizeof line, in)) {
		char *s = trim(line), *eq;
		if (*s == ';' || *s == 0)
			continue;
		if (*s == '[') {
			char *end = strchr(s, ']');
			if (end != NULL)
				*end = 0;
			in_section = strcasecmp(trim(s + 1), app) == 0;
			continue;
		}
		if (!in_section || (eq = strchr(s, '=')) == NULL)
			continue;
		*eq = 0;
		s = trim(s);
		if (key == NULL) { /* list the key names, each ended by a NUL */
			int k = strlen(s), room = n - 2 - len; /* one byte stays for the final NUL */
			if (room < 0)
				break;
			if (k > room)
				k = room;
			memcpy(out + len, s, k);
			len += k;
			out[len++] = 0;
		} else if (strcasecmp(s, key) == 0) {
			strncpy(out, trim(eq + 1), n - 1);
			out[n - 1] = 0;
			len = strlen(out);
			found = 1;
		}
	}
	if (in != NULL)
		fclose(in);
	if (key == NULL) {
		out[len] = 0; /* the extra NUL that ends the list */
		return len;
	}
	if (!found) {
		strncpy(out, def ? def : "", n - 1);
		out[n - 1] = 0;
		len = strlen(out);
	}
	return len;
}

int CreateFile(const char *name, unsigned access, unsigned share, unsigned sec,
	unsigned disp, unsigned flags, int tmpl)
{
	char *path = posix_path(name);
	int fd = open(path, O_WRONLY | ((flags & 0x80000000u) ? O_SYNC : 0));
	free(path);
	return fd;
}

int WriteFile(int fd, void *buf, int n, int *written, int ov)
{
	ssize_t r = write(fd, buf, n);
	if (written != NULL)
		*written = r < 0 ? 0 : (int)r;
	return r >= 0;
}

int CloseHandle(int fd) { return close(fd) == 0; }

int GetLastError(void) { return errno; }

int FlushFileBuffers(int fd) { return fsync(fd) == 0; }

int SetFilePointer(int fd, int dist, int high, int method)
{
	int whence = method == 1 ? SEEK_CUR : method == 2 ? SEEK_END : SEEK_SET;
	return (int)lseek(fd, dist, whence);
}
