#!/bin/sh
# Starts SDERunner as the README does and checks that devenv was started from stubs/ with the add-in command.
dotnet build -v q || exit 1
out=$(MONO_REGISTRY_PATH=stubs/registry mono bin/Debug/net48/SDERunner.exe)
echo "$out"
case $out in
  "started: $PWD/stubs/devenv.exe /command Tools.StartSDEVS") echo "1 passed, 0 failed" ;;
  *) echo "0 passed, 1 failed"; exit 1 ;;
esac
