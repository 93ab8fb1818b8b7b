/* Stand-in for the native runtime that the module's native half links against: MapInfo's runtime
 * (allocation, module errors, registered files) and Microsoft's C runtime, neither of which can be had
 * here. It holds only the natives that the module's managed functions call, each bound in Module.cs by a
 * [DllImport("MIRuntime")] line. __crt_dll_initialize and __crt_dll_terminate are a plain stand-in:
 * there is no native C runtime to start on this platform, so they only report success.
 *
 * C# char* is UTF-16, so strings are uint16_t arrays here and paths are converted to UTF-8.
 * File handles are small numbers (an index into the table below, plus one) passed as the pointer,
 * and only their low 32 bits are read: the module keeps them in 4-byte slots. */
#include <errno.h>
#include <fcntl.h>
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <unistd.h>

#define MAX_PATH_UNITS 260
#define UTF8_PATH 1024
#define FILES 64
#define MODULES 16

static struct {
	char path[UTF8_PATH];
	FILE *file;
} files[FILES];

static struct {
	int32_t error;
	int32_t resId;
	uint16_t text[MAX_PATH_UNITS];
} errors[MODULES];

static size_t units(const uint16_t *s)
{
	size_t n = 0;
	while (s[n] != 0)
		n++;
	return n;
}

/* Converts between UTF-16 and UTF-8; the output is NUL-terminated. 0 when it doesn't fit. */
static int convert(const char *to, const char *from, const void *in, size_t inBytes, void *out, size_t outBytes, size_t nulBytes)
{
	iconv_t cd = iconv_open(to, from);
	char *pin = (char *)in, *pout = out;
	size_t left = outBytes - nulBytes, done;
	if (cd == (iconv_t)-1)
		return 0;
	done = iconv(cd, &pin, &inBytes, &pout, &left);
	iconv_close(cd);
	if (done == (size_t)-1)
		return 0;
	for (; nulBytes > 0; nulBytes--)
		*pout++ = 0;
	return 1;
}

static int toUtf8(const uint16_t *path, char *out)
{
	return convert("UTF-8", "UTF-16LE", path, units(path) * 2, out, UTF8_PATH, 1);
}

static int32_t handleIndex(void *file)
{
	uint32_t handle = (uint32_t)(uintptr_t)file;
	return handle >= 1 && handle <= FILES && files[handle - 1].path[0] != 0 ? (int32_t)handle - 1 : -1;
}

int32_t __crt_dll_initialize(void)
{
	return 1;
}

int32_t __crt_dll_terminate(void)
{
	return 1;
}

uint8_t falloc_(uint32_t size, void **p, int32_t pool, int32_t zero)
{
	(void)pool;
	*p = zero ? calloc(size, 1) : malloc(size);
	return *p != NULL;
}

void *new(uint32_t size)
{
	return malloc(size);
}

void delete(void *p)
{
	free(p);
}

uint16_t *wcsncpy(uint16_t *dst, const uint16_t *src, uint32_t n)
{
	uint32_t i = 0;
	for (; i < n && src[i] != 0; i++)
		dst[i] = src[i];
	for (; i < n; i++)
		dst[i] = 0;
	return dst;
}

int32_t memcmp(const void *a, const void *b, uint32_t n)
{
	const uint8_t *p = a, *q = b;
	for (; n > 0; n--, p++, q++)
		if (*p != *q)
			return *p < *q ? -1 : 1;
	return 0;
}

void SetModuleError(int32_t module, int32_t error, int32_t resId, const uint16_t *text, const uint16_t *detail)
{
	static const uint16_t none[1];
	(void)detail;
	if (module < 0 || module >= MODULES)
		return;
	errors[module].error = error;
	errors[module].resId = resId;
	wcsncpy(errors[module].text, text != NULL ? text : none, MAX_PATH_UNITS - 1);
}

/* The host's side: the last error that SetModuleError kept for a module. */
const uint16_t *GetModuleError(int32_t module, int32_t *error, int32_t *resId)
{
	if (module < 0 || module >= MODULES)
		return NULL;
	*error = errors[module].error;
	*resId = errors[module].resId;
	return errors[module].text;
}

void tempname(uint16_t *buf, const uint16_t *prefix)
{
	char name[UTF8_PATH], start[UTF8_PATH] = "mi";
	const char *dir = getenv("TMPDIR");
	int length, fd;
	if (prefix != NULL && prefix[0] != 0)
		toUtf8(prefix, start);
	length = snprintf(name, sizeof name, "%s/%sXXXXXX", dir != NULL && dir[0] != 0 ? dir : "/tmp", start);
	fd = length < (int)sizeof name ? mkstemp(name) : -1;
	if (fd >= 0)
		close(fd);
	if (fd < 0 || !convert("UTF-16LE", "UTF-8", name, (size_t)length, buf, MAX_PATH_UNITS * 2, 2))
		buf[0] = 0;
}

void *OpenFile(const uint16_t *path, int32_t mode, int32_t reg)
{
	int32_t i;
	int fd = -1;
	(void)mode;
	(void)reg; /* every file is registered: ReopenFile finds it by its handle */
	for (i = 0; i < FILES && files[i].path[0] != 0; i++)
		;
	if (i == FILES)
		return NULL;
	if (toUtf8(path, files[i].path))
		fd = open(files[i].path, O_RDWR | O_CREAT, 0666);
	files[i].file = fd < 0 ? NULL : fdopen(fd, "r+b");
	if (files[i].file == NULL) {
		if (fd >= 0)
			close(fd);
		files[i].path[0] = 0;
		return NULL;
	}
	return (void *)(uintptr_t)(i + 1);
}

void *ReopenFile(void *file, int32_t mode, int32_t *err)
{
	int32_t i = handleIndex(file);
	if (i < 0)
		return NULL;
	if (files[i].file != NULL)
		fclose(files[i].file);
	files[i].file = fopen(files[i].path, mode == 3 ? "w+b" : "r+b");
	if (files[i].file == NULL) {
		if (err != NULL)
			*err = errno;
		return NULL;
	}
	return (void *)(uintptr_t)(i + 1);
}

uint32_t fwrite2(const void *buf, uint32_t size, uint32_t count, void *file)
{
	int32_t i = handleIndex(file);
	return i < 0 || files[i].file == NULL ? 0 : (uint32_t)fwrite(buf, size, count, files[i].file);
}

int32_t fclose2(void *file)
{
	int32_t i = handleIndex(file), result;
	if (i < 0 || files[i].file == NULL)
		return EOF;
	result = fclose(files[i].file);
	files[i].file = NULL;
	return result;
}

uint8_t FileAccessible(const uint16_t *path, int32_t mode)
{
	char name[UTF8_PATH];
	FILE *file;
	(void)mode;
	if (!toUtf8(path, name) || (file = fopen(name, "rb")) == NULL)
		return 0;
	fclose(file);
	return 1;
}
