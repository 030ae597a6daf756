/* Stand-in for USER32's SendMessage and ReleaseCapture, which Linux lacks. Mono loads it through
 * the dllmap in src/App.config; each call is handed on to the managed class Stubs.User32 (User32.cs)
 * in the running runtime, whose symbols resolve at load time, so libmono is not linked. */
#include <stdio.h>
#include <mono/metadata/appdomain.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/class.h>
#include <mono/metadata/object.h>

static int invoke( const char *name, void **args, int count ) {
    MonoImageOpenStatus status;
    MonoAssemblyName *assemblyName = mono_assembly_name_new( "Stubs" );
    MonoAssembly *assembly = mono_assembly_load( assemblyName, NULL, &status );
    mono_assembly_name_free( assemblyName );
    if( assembly == NULL ) {
        fprintf( stderr, "user32stub: cannot load Stubs.dll\n" );
        return 0;
    }
    MonoClass *klass = mono_class_from_name( mono_assembly_get_image( assembly ), "Stubs", "User32" );
    MonoMethod *method = mono_class_get_method_from_name( klass, name, count );
    MonoObject *exception = NULL;
    MonoObject *result = mono_runtime_invoke( method, NULL, args, &exception );
    if( exception != NULL ) {
        mono_print_unhandled_exception( exception );
        return 0;
    }
    return *(int *)mono_object_unbox( result );
}

int SendMessage( void *hWnd, int msg, int wParam, int *lParam ) {
    void *args[] = { &hWnd, &msg, &wParam };
    return invoke( "SendMessage", args, 3 );
}

int ReleaseCapture( void ) {
    return invoke( "ReleaseCapture", NULL, 0 );
}
