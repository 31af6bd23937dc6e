/*
 * Stand-in for Windows CE's coredll, which Mono does not have: only SendMessage, and of its
 * messages only EM_REPLACESEL, which replaces the selected text of the TextBox behind hWnd.
 * It calls back into the running Mono through the embedding API that the mono process exports.
 * Built as libcoredll.so by src/PocketBrainfuck.csproj.
 */

#define EM_REPLACESEL 0xc2

void *mono_assembly_name_new(const char *name);
void mono_assembly_name_free(void *aname);
void *mono_assembly_loaded(void *aname);
void *mono_assembly_get_image(void *assembly);
void *mono_class_from_name(void *image, const char *name_space, const char *name);
void *mono_class_get_method_from_name(void *klass, const char *name, int param_count);
void *mono_runtime_invoke(void *method, void *obj, void **params, void **exc);
void *mono_string_new(void *domain, const char *text);
void *mono_domain_get(void);

int SendMessage(void *hWnd, unsigned int Msg, int WParam, const char *LParam)
{
	void *name, *image, *control, *textBoxBase, *box;
	void *args[1];

	if (Msg != EM_REPLACESEL)
		return 0;

	name = mono_assembly_name_new("System.Windows.Forms");
	image = mono_assembly_get_image(mono_assembly_loaded(name));
	mono_assembly_name_free(name);
	control = mono_class_from_name(image, "System.Windows.Forms", "Control");
	textBoxBase = mono_class_from_name(image, "System.Windows.Forms", "TextBoxBase");

	/* Control.FromHandle(hWnd): an IntPtr argument is passed by its address. */
	args[0] = &hWnd;
	box = mono_runtime_invoke(mono_class_get_method_from_name(control, "FromHandle", 1), 0, args, 0);

	/* box.SelectedText = LParam */
	args[0] = mono_string_new(mono_domain_get(), LParam);
	mono_runtime_invoke(mono_class_get_method_from_name(textBoxBase, "set_SelectedText", 1), box, args, 0);
	return 0;
}
