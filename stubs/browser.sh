#!/bin/sh
# Stand-in for the system's web browser (registered for http in stubs/registry, which
# MONO_REGISTRY_PATH names): shows the URL it is given and notes it in opened-urls.txt.
echo "browser stand-in: open $*"
echo "$*" >> opened-urls.txt
