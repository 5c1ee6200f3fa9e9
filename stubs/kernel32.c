/* Stand-in for the two kernel32 calls IniFile imports, for off Windows; GLib's key files do the work. */
#include <glib.h>
#include <string.h>

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buf, int size, const char *path)
{
    GKeyFile *kf = g_key_file_new();
    char *v = g_key_file_load_from_file(kf, path, G_KEY_FILE_NONE, NULL) ? g_key_file_get_value(kf, section, key, NULL) : NULL;
    g_strlcpy(buf, v ? v : def, size);
    g_free(v);
    g_key_file_free(kf);
    return strlen(buf);
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    GKeyFile *kf = g_key_file_new();
    GError *e = NULL;
    long ok = g_key_file_load_from_file(kf, path, G_KEY_FILE_KEEP_COMMENTS, &e) || g_error_matches(e, G_FILE_ERROR, G_FILE_ERROR_NOENT);
    if (ok)
    {
        g_key_file_set_value(kf, section, key, value);
        ok = g_key_file_save_to_file(kf, path, NULL);
    }
    g_clear_error(&e);
    g_key_file_free(kf);
    return ok;
}
