#!/bin/bash
# Builds the program and the stand-in, runs the program twice on its own Xvfb and reads button 1 after each run.
cd "$(dirname "$0")/.." || exit 1
gcc -shared -fPIC -o stubs/libuser32.dll.so stubs/user32.c -lX11 && dotnet build -o bin/out -v q || exit 1
Xvfb :99 -noreset & xvfb=$!
export DISPLAY=:99 LD_LIBRARY_PATH=$PWD/stubs
until xmodmap -pp >/dev/null 2>&1; do sleep 0.1; done
run_then_read_button1() { bin/out/ToggleMouseButtonSwapping; xmodmap -pp | awk '$1 == 1 { print $2 }'; }
runs="$(run_then_read_button1) $(run_then_read_button1)"
kill $xvfb
[ "$runs" = "3 1" ] && echo "1 passed, 0 failed" && exit
echo "button 1 after each run: $runs (3 1 expected)"; echo "0 passed, 1 failed"; exit 1
