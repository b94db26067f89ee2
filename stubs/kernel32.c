/* Stand-in for the Windows kernel32 calls GetPrivateProfileString and WritePrivateProfileString, on GLib's GKeyFile. */
#include <glib.h>
#include <string.h>
#define FLAGS G_KEY_FILE_KEEP_COMMENTS | G_KEY_FILE_KEEP_TRANSLATIONS

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
    GKeyFile *kf = g_key_file_new();
    char *val = g_key_file_load_from_file(kf, path, FLAGS, NULL) ? g_key_file_get_value(kf, section, key, NULL) : NULL;
    g_strlcpy(ret, val ? val : def, size);
    g_free(val);
    g_key_file_free(kf);
    return strlen(ret);
}

int WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    GKeyFile *kf = g_key_file_new();
    GError *err = NULL;
    int ok = g_key_file_load_from_file(kf, path, FLAGS, &err) || g_error_matches(err, G_FILE_ERROR, G_FILE_ERROR_NOENT);
    if (ok) {
        g_key_file_set_value(kf, section, key, val);
        ok = g_key_file_save_to_file(kf, path, NULL);
    }
    g_clear_error(&err);
    g_key_file_free(kf);
    return ok;
}
