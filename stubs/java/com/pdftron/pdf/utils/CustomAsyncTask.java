package com.pdftron.pdf.utils;

/** Stand-in for the viewer library's CustomAsyncTask: execute() runs doInBackground, then onPostExecute, at once on the calling thread. */
public abstract class CustomAsyncTask<Params, Progress, Result> {
    protected abstract Result doInBackground(Params... params);

    protected void onPostExecute(Result result) {
    }

    @SafeVarargs
    public final CustomAsyncTask<Params, Progress, Result> execute(Params... params) {
        onPostExecute(doInBackground(params));
        return this;
    }
}
