dotnet build -v q src/AdMobWP8 >/dev/null || exit
out=$(for unit in ca-app-pub-1/1 ""; do dotnet run example/Example.cs "$unit"; done)
if [ "$out" = "banner received
320x50 Top Right Collapsed
banner received
NaNxNaN Bottom Center Visible
banner failed: InvalidRequest
320x50 Top Right Collapsed
banner failed: InvalidRequest
NaNxNaN Bottom Center Visible" ]; then echo "1 passed, 0 failed"; else echo "$out"; echo "0 passed, 1 failed"; exit 1; fi
